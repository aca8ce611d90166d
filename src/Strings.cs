/*
 * Returns the game's menu, shop, tooltip, credits, mission and HUD text in nine languages, through
 * parameterless static lookups plus two lookups keyed by an integer. Each method switches on
 * Globals.Language at the moment it is called and returns a string literal. Nothing is cached, so
 * a language change shows up on the next call. A LanguageType value outside the nine listed falls
 * to a default branch that returns string.Empty, not null and not an exception. The methods share
 * no state and need no call order; many labels end in a colon so callers append a value, and
 * several methods repeat the same strings under different names.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares no fields and only static methods, so callers reach it
/// as Strings.Name() without a scene instance, and no Unity lifecycle callback takes part in
/// producing any text.
/// </summary>
public class Strings : MonoBehaviour {
	
	/// <summary>
	/// Heading for the briefing screen. English, French and Italian return the same word. Because
	/// each language still has its own branch, one of those three can be changed later without
	/// touching the other two.
	/// </summary>
	public static string Briefing()
	{
		// The switch reads Globals.Language on every call rather than once. A caller that stores
		// the returned string keeps the old language until it calls again after a language change.
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Briefing";
		case Globals.LanguageType.French:
			return "Briefing";
		case Globals.LanguageType.German:
			return "Einsatzbesprechung";
		case Globals.LanguageType.Spanish:
			return "Instrucciones";
		case Globals.LanguageType.Italian:
			return "Briefing";
		case Globals.LanguageType.Russian:
			return "брифинг";
		case Globals.LanguageType.Chinese:
			return "简报";
		case Globals.LanguageType.Korean:
			return "요약 보고";
		case Globals.LanguageType.Japanese:
			return "ブリーフィング";
		// Reached only for a LanguageType value other than the nine listed above. Returning
		// string.Empty gives callers that concatenate or measure the result a non-null,
		// zero-length string. Every method in the class ends its language switch this way.
		default:
			return string.Empty;
		}		
	}

	/// <summary>
	/// First of five ship names, GetShipName1 to GetShipName5. The number in the method name is the
	/// only key; there is no indexed accessor, so code that picks a ship by index has to map that
	/// index to the matching method itself.
	/// </summary>
	public static string GetShipName1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Human Fighter";
		case Globals.LanguageType.French:
			return "Combattant humaine";
		case Globals.LanguageType.German:
			return "menschlicher Kämpfer";
		case Globals.LanguageType.Spanish:
			return "combatiente humano";
		case Globals.LanguageType.Italian:
			return "combattente umana";
		case Globals.LanguageType.Russian:
			return "Истребитель человек";
		case Globals.LanguageType.Chinese:
			return "人类战士";
		case Globals.LanguageType.Korean:
			return "인간의 파이터";
		case Globals.LanguageType.Japanese:
			return "人間のファイター";
		default:
			return string.Empty;
		}		
	}

	/// <summary>
	/// Second ship name. Word order differs by language, for example English "Experimental Fighter"
	/// against Spanish "combatiente Experimental". The whole string is therefore one unit and
	/// should not be split or reordered by callers.
	/// </summary>
	public static string GetShipName2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Experimental Fighter";
		case Globals.LanguageType.French:
			return "Experimental Combattant";
		case Globals.LanguageType.German:
			return "Experimental Jäger";
		case Globals.LanguageType.Spanish:
			return "combatiente Experimental";
		case Globals.LanguageType.Italian:
			return "Experimental combattente";
		case Globals.LanguageType.Russian:
			return "экспериментальный истребитель";
		case Globals.LanguageType.Chinese:
			return "实验战斗机";
		case Globals.LanguageType.Korean:
			return "실험 파이터";
		case Globals.LanguageType.Japanese:
			return "実験ファイター";
		default:
			return string.Empty;
		}		
	}

	/// <summary>
	/// Third ship name. The proper name "Skreel" stays in Latin letters in every language and only
	/// the role word is translated. The Chinese and Japanese strings join the two without a space,
	/// while the Korean and Latin-script ones keep a space.
	/// </summary>
	public static string GetShipName3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Skreel Mercenary";
		case Globals.LanguageType.French:
			return "Skreel Mercenaire";
		case Globals.LanguageType.German:
			return "Skreel Söldner";
		case Globals.LanguageType.Spanish:
			return "Skreel Mercenario";
		case Globals.LanguageType.Italian:
			return "Skreel Mercenario";
		case Globals.LanguageType.Russian:
			return "Skreel Наемник";
		case Globals.LanguageType.Chinese:
			return "Skreel佣兵";
		case Globals.LanguageType.Korean:
			return "Skreel 용병";
		case Globals.LanguageType.Japanese:
			return "Skreel傭兵";
		default:
			return string.Empty;
		}		
	}

	/// <summary>
	/// Fourth ship name, again keeping "Aiforn" untranslated. Most languages put the proper name
	/// first, but the Italian string places it after the translated role word.
	/// </summary>
	public static string GetShipName4()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Aiforn Fighter";
		case Globals.LanguageType.French:
			return "Aiforn Combattant";
		case Globals.LanguageType.German:
			return "Aiforn Jäger";
		case Globals.LanguageType.Spanish:
			return "Aiforn combatiente";
		case Globals.LanguageType.Italian:
			return "combattente Aiforn";
		case Globals.LanguageType.Russian:
			return "Aiforn истребитель";
		case Globals.LanguageType.Chinese:
			return "Aiforn 战斗机";
		case Globals.LanguageType.Korean:
			return "Aiforn 파이터";
		case Globals.LanguageType.Japanese:
			return "Aiforn ファイター";
		default:
			return string.Empty;
		}		
	}

	/// <summary>
	/// Fifth ship name. Unlike the third and fourth, no part of it is kept in English; each of the
	/// nine branches is a full translation.
	/// </summary>
	public static string GetShipName5()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Prototype Fighter";
		case Globals.LanguageType.French:
			return "Prototype Combattant";
		case Globals.LanguageType.German:
			return "Prototyp Jäger";
		case Globals.LanguageType.Spanish:
			return "Prototipo de combate";
		case Globals.LanguageType.Italian:
			return "Prototipo Combattente";
		case Globals.LanguageType.Russian:
			return "Прототип истребителя";
		case Globals.LanguageType.Chinese:
			return "原型战斗机";
		case Globals.LanguageType.Korean:
			return "프로토 타입 전투기";
		case Globals.LanguageType.Japanese:
			return "試作戦闘機";
		default:
			return string.Empty;
		}		
	}

	/// <summary>
	/// Title for the level selection screen. It has no trailing separator, unlike
	/// GetLevelSelectSubHeader, so it reads as a complete title on its own.
	/// </summary>
	public static string GetLevelSelectHeader()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Level Select";
		case Globals.LanguageType.French:
			return "Sélection du niveau";
		case Globals.LanguageType.German:
			return "Level auswählen";
		case Globals.LanguageType.Spanish:
			return "Nivel seleccionado";
		case Globals.LanguageType.Italian:
			return "Selezione del livello";
		case Globals.LanguageType.Russian:
			return "Уровень Выберите";
		case Globals.LanguageType.Chinese:
			return "级别选择";
		case Globals.LanguageType.Korean:
			return "레벨 선택";
		case Globals.LanguageType.Japanese:
			return "レベル選択";
		default:
			return string.Empty;
		}		
	}
	
	/// <summary>
	/// Prefix for a chapter label. Every language branch ends in a space so a number can be
	/// appended directly: English "Chapter " plus 3 gives "Chapter 3", and the Chinese branch plus
	/// 3 gives "章 3". The number always follows the word.
	/// </summary>
	public static string GetLevelSelectSubHeader()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Chapter ";
		case Globals.LanguageType.French:
			return "Chapitre ";
		case Globals.LanguageType.German:
			return "Kapitel ";
		case Globals.LanguageType.Spanish:
			return "Capítulo ";
		case Globals.LanguageType.Italian:
			return "Capitolo ";
		case Globals.LanguageType.Russian:
			return "глава ";
		case Globals.LanguageType.Chinese:
			return "章 ";
		case Globals.LanguageType.Korean:
			return "장 ";
		case Globals.LanguageType.Japanese:
			return "章 ";
		default:
			return string.Empty;
		}		
	}
	
	/// <summary>
	/// Returns string.Empty in every language branch and in the default. Its result is therefore
	/// the same whatever Globals.Language holds, and any text built from it gains nothing.
	/// </summary>
	public static string GetInven1Header()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return string.Empty;
		case Globals.LanguageType.French:
			return string.Empty;
		case Globals.LanguageType.German:
			return string.Empty;
		case Globals.LanguageType.Spanish:
			return string.Empty;
		case Globals.LanguageType.Italian:
			return string.Empty;
		case Globals.LanguageType.Russian:
			return string.Empty;
		case Globals.LanguageType.Chinese:
			return string.Empty;
		case Globals.LanguageType.Korean:
			return string.Empty;
		case Globals.LanguageType.Japanese:
			return string.Empty;
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Same shape as GetInven1Header: each branch, the default included, returns string.Empty.
	/// Giving one language real text means replacing only that branch.
	/// </summary>
	public static string GetInven2Header()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return string.Empty;
		case Globals.LanguageType.French:
			return string.Empty;
		case Globals.LanguageType.German:
			return string.Empty;
		case Globals.LanguageType.Spanish:
			return string.Empty;
		case Globals.LanguageType.Italian:
			return string.Empty;
		case Globals.LanguageType.Russian:
			return string.Empty;
		case Globals.LanguageType.Chinese:
			return string.Empty;
		case Globals.LanguageType.Korean:
			return string.Empty;
		case Globals.LanguageType.Japanese:
			return string.Empty;
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Third inventory header, also string.Empty in every branch. Its name puts the number after
	/// "Header", unlike GetInven1Header and GetInven2Header, so a search by name pattern needs both
	/// forms to find all three.
	/// </summary>
	public static string GetInvenHeader3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return string.Empty;
		case Globals.LanguageType.French:
			return string.Empty;
		case Globals.LanguageType.German:
			return string.Empty;
		case Globals.LanguageType.Spanish:
			return string.Empty;
		case Globals.LanguageType.Italian:
			return string.Empty;
		case Globals.LanguageType.Russian:
			return string.Empty;
		case Globals.LanguageType.Chinese:
			return string.Empty;
		case Globals.LanguageType.Korean:
			return string.Empty;
		case Globals.LanguageType.Japanese:
			return string.Empty;
		default:
			return string.Empty;
		}		
	}
	
	/// <summary>
	/// Title of the hangar screen. English, French, Spanish and Italian all return the same word;
	/// German is the one Latin-script language with a different term.
	/// </summary>
	public static string GetShopTitle()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Hangar";
		case Globals.LanguageType.French:
			return "Hangar";
		case Globals.LanguageType.German:
			return "Halle";
		case Globals.LanguageType.Spanish:
			return "Hangar";
		case Globals.LanguageType.Italian:
			return "Hangar";
		case Globals.LanguageType.Russian:
			return "Ангар";
		case Globals.LanguageType.Chinese:
			return "机库";
		case Globals.LanguageType.Korean:
			return "격납고";
		case Globals.LanguageType.Japanese:
			return "ハンガー";
		default:
			return string.Empty;
		}		
	}
	
	/// <summary>
	/// Notice that a new ship is available. It is a complete phrase with no trailing colon or
	/// space, so it is displayed alone rather than combined with a value.
	/// </summary>
	public static string GetShopNewShip()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "New Ship Avalible";
		case Globals.LanguageType.French:
			return "Nouveau bateau disponible";
		case Globals.LanguageType.German:
			return "New Schiff verfügbar";
		case Globals.LanguageType.Spanish:
			return "Nueva nave Disponible";
		case Globals.LanguageType.Italian:
			return "Disponibile nuova nave";
		case Globals.LanguageType.Russian:
			return "Новый Имеющийся корабль";
		case Globals.LanguageType.Chinese:
			return "新船可用";
		case Globals.LanguageType.Korean:
			return "사용 가능한 새로운 선박";
		case Globals.LanguageType.Japanese:
			return "利用可能な新しい船";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// First of three shop headers, GetShopHeader1 to GetShopHeader3. They share only their
	/// numbering, and each is a plain label with no separator.
	/// </summary>
	public static string GetShopHeader1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shop";
		case Globals.LanguageType.French:
			return "Boutique";
		case Globals.LanguageType.German:
			return "Laden";
		case Globals.LanguageType.Spanish:
			return "tienda";
		case Globals.LanguageType.Italian:
			return "Negozio";
		case Globals.LanguageType.Russian:
			return "Магазин";
		case Globals.LanguageType.Chinese:
			return "店";
		case Globals.LanguageType.Korean:
			return "가게";
		case Globals.LanguageType.Japanese:
			return "ショップ";
		default:
			return string.Empty;
		}		
	}
	
	/// <summary>
	/// Header for the equip panel. Like the other shop headers it is a plain label with no colon,
	/// so nothing is appended to it.
	/// </summary>
	public static string GetShopHeader2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Equip";
		case Globals.LanguageType.French:
			return "Équiper";
		case Globals.LanguageType.German:
			return "Anlegen";
		case Globals.LanguageType.Spanish:
			return "Equipar";
		case Globals.LanguageType.Italian:
			return "equipaggiare";
		case Globals.LanguageType.Russian:
			return "оборудовать";
		case Globals.LanguageType.Chinese:
			return "装备";
		case Globals.LanguageType.Korean:
			return "갖추어 주다";
		case Globals.LanguageType.Japanese:
			return "備え付けます";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Ship statistics header in the shop. Every branch returns exactly the same string as the
	/// matching branch of GetCSTitle. The two are separate copies, so changing a translation in one
	/// leaves the other as it was.
	/// </summary>
	public static string GetShopHeader3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Ship Statistics";
		case Globals.LanguageType.French:
			return "Statistiques navires";
		case Globals.LanguageType.German:
			return "Schiffsstatistik";
		case Globals.LanguageType.Spanish:
			return "Estadísticas de la nave";
		case Globals.LanguageType.Italian:
			return "Statistiche della nave";
		case Globals.LanguageType.Russian:
			return "Судовые Статистика";
		case Globals.LanguageType.Chinese:
			return "船舶统计";
		case Globals.LanguageType.Korean:
			return "선박 통계";
		case Globals.LanguageType.Japanese:
			return "船統計";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Label for the shop's inventory section. Unlike GetInven1Header, GetInven2Header and
	/// GetInvenHeader3, which return string.Empty, this one carries text in each listed language.
	/// </summary>
	public static string GetShopInven()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Inventory";
		case Globals.LanguageType.French:
			return "Inventaire";
		case Globals.LanguageType.German:
			return "Inventar";
		case Globals.LanguageType.Spanish:
			return "Inventario";
		case Globals.LanguageType.Italian:
			return "Inventario";
		case Globals.LanguageType.Russian:
			return "инвентаризация";
		case Globals.LanguageType.Chinese:
			return "库存";
		case Globals.LanguageType.Korean:
			return "목록";
		case Globals.LanguageType.Japanese:
			return "インベントリ";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Prefix for the player's currency amount. All nine language branches return the same English
	/// text, so the label reads "Credits: " whatever the language; only the default branch differs,
	/// with string.Empty. Appending a balance of 250 gives "Credits: 250".
	/// </summary>
	public static string GetShopCredits()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Credits: ";
		case Globals.LanguageType.French:
			return "Credits: ";
		case Globals.LanguageType.German:
			return "Credits: ";
		case Globals.LanguageType.Spanish:
			return "Credits: ";
		case Globals.LanguageType.Italian:
			return "Credits: ";
		case Globals.LanguageType.Russian:
			return "Credits: ";
		case Globals.LanguageType.Chinese:
			return "Credits: ";
		case Globals.LanguageType.Korean:
			return "Credits: ";
		case Globals.LanguageType.Japanese:
			return "Credits: ";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// First of six numbered weapon labels, GetShopW1 to GetShopW6. Each string hard-codes its
	/// digit, so a seventh label means a new method, not a parameter. The Chinese and Japanese
	/// strings put the digit directly after the word, without a space.
	/// </summary>
	public static string GetShopW1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weapon 1";
		case Globals.LanguageType.French:
			return "arme 1";
		case Globals.LanguageType.German:
			return "Waffe 1";
		case Globals.LanguageType.Spanish:
			return "Arma 1";
		case Globals.LanguageType.Italian:
			return "arma 1";
		case Globals.LanguageType.Russian:
			return "оружие 1";
		case Globals.LanguageType.Chinese:
			return "支招1";
		case Globals.LanguageType.Korean:
			return "무기 1";
		case Globals.LanguageType.Japanese:
			return "武器1";
		default:
			return string.Empty;
		}					
	}

	/// <summary>
	/// Second weapon label, identical to GetShopW1 apart from the digit. A wording change in one
	/// language has to be repeated in all six methods to keep them alike.
	/// </summary>
	public static string GetShopW2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weapon 2";
		case Globals.LanguageType.French:
			return "arme 2";
		case Globals.LanguageType.German:
			return "Waffe 2";
		case Globals.LanguageType.Spanish:
			return "Arma 2";
		case Globals.LanguageType.Italian:
			return "arma 2";
		case Globals.LanguageType.Russian:
			return "оружие 2";
		case Globals.LanguageType.Chinese:
			return "支招2";
		case Globals.LanguageType.Korean:
			return "무기 2";
		case Globals.LanguageType.Japanese:
			return "武器2";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Third weapon label. The digit in each branch is typed by hand and nothing derives it from
	/// the method name, so the two must be kept in agreement manually.
	/// </summary>
	public static string GetShopW3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weapon 3";
		case Globals.LanguageType.French:
			return "arme 3";
		case Globals.LanguageType.German:
			return "Waffe 3";
		case Globals.LanguageType.Spanish:
			return "Arma 3";
		case Globals.LanguageType.Italian:
			return "arma 3";
		case Globals.LanguageType.Russian:
			return "оружие 3";
		case Globals.LanguageType.Chinese:
			return "支招3";
		case Globals.LanguageType.Korean:
			return "무기 3";
		case Globals.LanguageType.Japanese:
			return "武器3";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Fourth weapon label, following the same word-plus-digit pattern as the other five.
	/// </summary>
	public static string GetShopW4()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weapon 4";
		case Globals.LanguageType.French:
			return "arme 4";
		case Globals.LanguageType.German:
			return "Waffe 4";
		case Globals.LanguageType.Spanish:
			return "Arma 4";
		case Globals.LanguageType.Italian:
			return "arma 4";
		case Globals.LanguageType.Russian:
			return "оружие 4";
		case Globals.LanguageType.Chinese:
			return "支招4";
		case Globals.LanguageType.Korean:
			return "무기 4";
		case Globals.LanguageType.Japanese:
			return "武器4";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Fifth weapon label. The Latin-script branches capitalise the word differently, for example
	/// French "arme 5" against Spanish "Arma 5", and that casing is returned exactly as written.
	/// </summary>
	public static string GetShopW5()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weapon 5";
		case Globals.LanguageType.French:
			return "arme 5";
		case Globals.LanguageType.German:
			return "Waffe 5";
		case Globals.LanguageType.Spanish:
			return "Arma 5";
		case Globals.LanguageType.Italian:
			return "arma 5";
		case Globals.LanguageType.Russian:
			return "оружие 5";
		case Globals.LanguageType.Chinese:
			return "支招5";
		case Globals.LanguageType.Korean:
			return "무기 5";
		case Globals.LanguageType.Japanese:
			return "武器5";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Sixth and highest-numbered weapon label; as in the others, the digit inside every branch has
	/// to match the method name.
	/// </summary>
	public static string GetShopW6()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weapon 6";
		case Globals.LanguageType.French:
			return "arme 6";
		case Globals.LanguageType.German:
			return "Waffe 6";
		case Globals.LanguageType.Spanish:
			return "Arma 6";
		case Globals.LanguageType.Italian:
			return "arma 6";
		case Globals.LanguageType.Russian:
			return "оружие 6";
		case Globals.LanguageType.Chinese:
			return "支招6";
		case Globals.LanguageType.Korean:
			return "무기 6";
		case Globals.LanguageType.Japanese:
			return "武器6";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Hull label in the shop, with no colon. Its text per language is the same as GetToolTipHull,
	/// but it is a separate switch, so the two have to be edited together to stay alike.
	/// </summary>
	public static string GetShopH()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Hull";
		case Globals.LanguageType.French:
			return "Coque";
		case Globals.LanguageType.German:
			return "Rumpf";
		case Globals.LanguageType.Spanish:
			return "Cáscara";
		case Globals.LanguageType.Italian:
			return "Scafo";
		case Globals.LanguageType.Russian:
			return "корпус";
		case Globals.LanguageType.Chinese:
			return "船壳";
		case Globals.LanguageType.Korean:
			return "선체";
		case Globals.LanguageType.Japanese:
			return "ハル";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Shield label in the shop, without a colon. GetCSShield and GetToolTipShield return the same
	/// words per language followed by ": ", for use as value prefixes.
	/// </summary>
	public static string GetShopS()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield";
		case Globals.LanguageType.French:
			return "Bouclier";
		case Globals.LanguageType.German:
			return "Schild";
		case Globals.LanguageType.Spanish:
			return "Proteger";
		case Globals.LanguageType.Italian:
			return "Scudo";
		case Globals.LanguageType.Russian:
			return "Щит";
		case Globals.LanguageType.Chinese:
			return "屏蔽";
		case Globals.LanguageType.Korean:
			return "방패";
		case Globals.LanguageType.Japanese:
			return "シールド";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Title of the ship statistics view. Branch for branch it is the same text as GetShopHeader3,
	/// held as its own copy.
	/// </summary>
	public static string GetCSTitle()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Ship Statistics";
		case Globals.LanguageType.French:
			return "Statistiques navires";
		case Globals.LanguageType.German:
			return "Schiffsstatistik";
		case Globals.LanguageType.Spanish:
			return "Estadísticas de la nave";
		case Globals.LanguageType.Italian:
			return "Statistiche della nave";
		case Globals.LanguageType.Russian:
			return "Судовые Статистика";
		case Globals.LanguageType.Chinese:
			return "船舶统计";
		case Globals.LanguageType.Korean:
			return "선박 통계";
		case Globals.LanguageType.Japanese:
			return "船統計";
		default:
			return string.Empty;
		}			
	}

	/// <summary>
	/// Prefix for the hit point value. Every listed language returns "HP: " unchanged; only the
	/// default branch gives string.Empty. Appending 120 yields "HP: 120".
	/// </summary>
	public static string GetCSHP()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "HP: ";
		case Globals.LanguageType.French:
			return "HP: ";
		case Globals.LanguageType.German:
			return "HP: ";
		case Globals.LanguageType.Spanish:
			return "HP: ";
		case Globals.LanguageType.Italian:
			return "HP: ";
		case Globals.LanguageType.Russian:
			return "HP: ";
		case Globals.LanguageType.Chinese:
			return "HP: ";
		case Globals.LanguageType.Korean:
			return "HP: ";
		case Globals.LanguageType.Japanese:
			return "HP: ";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Returns the weight prefix, "Weight: " in English. The text matches GetToolTipHS2 branch for
	/// branch, so a change here is not reflected in that tooltip label.
	/// </summary>
	public static string GetCSArmour()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weight: ";
		case Globals.LanguageType.French:
			return "Poids: ";
		case Globals.LanguageType.German:
			return "Gewicht: ";
		case Globals.LanguageType.Spanish:
			return "Peso: ";
		case Globals.LanguageType.Italian:
			return "Il peso: ";
		case Globals.LanguageType.Russian:
			return "Вес: ";
		case Globals.LanguageType.Chinese:
			return "重量：";
		case Globals.LanguageType.Korean:
			return "무게: ";
		case Globals.LanguageType.Japanese:
			return "重量：";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Prefix for hit point regeneration. The abbreviation "HP" stays untranslated at the start of
	/// every language's string and only the following word changes. GetToolTipHS3 labels the hull
	/// equivalent in its own words.
	/// </summary>
	public static string GetCSHPRegen()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "HP Regeneration: ";
		case Globals.LanguageType.French:
			return "HP Régénération: ";
		case Globals.LanguageType.German:
			return "HP Regeneration: ";
		case Globals.LanguageType.Spanish:
			return "HP Regeneración: ";
		case Globals.LanguageType.Italian:
			return "HP Rigenerazione: ";
		case Globals.LanguageType.Russian:
			return "HP регенерация: ";
		case Globals.LanguageType.Chinese:
			return "HP 再生: ";
		case Globals.LanguageType.Korean:
			return "HP 재건: ";
		case Globals.LanguageType.Japanese:
			return "HP 再生: ";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Shield value prefix for the statistics view. Each branch equals the matching branch of
	/// GetToolTipShield, and also equals GetShopS with ": " added.
	/// </summary>
	public static string GetCSShield()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield: ";
		case Globals.LanguageType.French:
			return "Bouclier: ";
		case Globals.LanguageType.German:
			return "Schild: ";
		case Globals.LanguageType.Spanish:
			return "Proteger: ";
		case Globals.LanguageType.Italian:
			return "Scudo: ";
		case Globals.LanguageType.Russian:
			return "Щит: ";
		case Globals.LanguageType.Chinese:
			return "屏蔽: ";
		case Globals.LanguageType.Korean:
			return "방패: ";
		case Globals.LanguageType.Japanese:
			return "シールド: ";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Shield size prefix for the statistics view. The colon is part of each string, and the
	/// Chinese and Japanese ones use the full-width colon character, so a caller adds only the
	/// value.
	/// </summary>
	public static string GetCSShieldSize()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Size: ";
		case Globals.LanguageType.French:
			return "Bouclier Taille:";
		case Globals.LanguageType.German:
			return "Schild Größe:";
		case Globals.LanguageType.Spanish:
			return "Escudo Tamaño:";
		case Globals.LanguageType.Italian:
			return "Scudo Dimensione:";
		case Globals.LanguageType.Russian:
			return "Щит Размер:";
		case Globals.LanguageType.Chinese:
			return "盾尺寸：";
		case Globals.LanguageType.Korean:
			return "방패 크기 :";
		case Globals.LanguageType.Japanese:
			return "シールドサイズ：";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Shield regeneration prefix. Its words match GetToolTipSS3, but the Chinese, Korean and
	/// Japanese literals differ in spacing from that method. The two are not interchangeable where
	/// exact string equality matters.
	/// </summary>
	public static string GetCSShieldRegen()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Regeneration: ";
		case Globals.LanguageType.French:
			return "Bouclier de régénération: ";
		case Globals.LanguageType.German:
			return "Schild Regeneration: ";
		case Globals.LanguageType.Spanish:
			return "Escudo de regeneración: ";
		case Globals.LanguageType.Italian:
			return "Scudo Rigenerazione: ";
		case Globals.LanguageType.Russian:
			return "Щит Регенерация: ";
		case Globals.LanguageType.Chinese:
			return "盾再生：  ";
		case Globals.LanguageType.Korean:
			return "방패 재생 : ";
		case Globals.LanguageType.Japanese:
			return "シールド再生： ";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Ship speed prefix. Every branch is identical to GetToolTipGS3, each kept as its own literal.
	/// </summary>
	public static string GetCSSpeed()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Ship Speed: ";
		case Globals.LanguageType.French:
			return "Vitesse de navire: ";
		case Globals.LanguageType.German:
			return "Schiffs-Geschwindigkeit: ";
		case Globals.LanguageType.Spanish:
			return "Velocidad de la nave: ";
		case Globals.LanguageType.Italian:
			return "Velocità nave: ";
		case Globals.LanguageType.Russian:
			return "Корабль Скорость: ";
		case Globals.LanguageType.Chinese:
			return "航速： ";
		case Globals.LanguageType.Korean:
			return "선박 속도 : ";
		case Globals.LanguageType.Japanese:
			return "船速： ";
		default:
			return string.Empty;
		}			
	}
	
	/// <summary>
	/// Generator label in the shop, alongside GetShopH and GetShopS. It has no colon and stands
	/// alone; the English and German branches return the same word.
	/// </summary>
	public static string GetShopG()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Generator";
		case Globals.LanguageType.French:
			return "Générateur";
		case Globals.LanguageType.German:
			return "Generator";
		case Globals.LanguageType.Spanish:
			return "Generador";
		case Globals.LanguageType.Italian:
			return "Generatore";
		case Globals.LanguageType.Russian:
			return "Генератор";
		case Globals.LanguageType.Chinese:
			return "发电机";
		case Globals.LanguageType.Korean:
			return "발전기";
		case Globals.LanguageType.Japanese:
			return "ジェネレータ";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Heading of the credits screen. Every listed language returns the English word "Credits" with
	/// no colon. GetShopCredits is a different method returning the currency prefix "Credits: ",
	/// and the two should not be swapped.
	/// </summary>
	public static string GetCreditsHeader()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Credits";
		case Globals.LanguageType.French:
			return "Credits";
		case Globals.LanguageType.German:
			return "Credits";
		case Globals.LanguageType.Spanish:
			return "Credits";
		case Globals.LanguageType.Italian:
			return "Credits";
		case Globals.LanguageType.Russian:
			return "Credits";
		case Globals.LanguageType.Chinese:
			return "Credits";
		case Globals.LanguageType.Korean:
			return "Credits";
		case Globals.LanguageType.Japanese:
			return "Credits";
		default:
			return string.Empty;
		}				
	}
	
	/// <summary>
	/// Credit line naming the game's author. The name is embedded unchanged in each language's
	/// literal and comes last in every one, after the translated phrase. Changing the name means
	/// editing all nine strings.
	/// </summary>
	public static string GetCredits1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "A game by Morgan Vale";
		case Globals.LanguageType.French:
			return "Un jeu de Morgan Vale";
		case Globals.LanguageType.German:
			return "Ein Spiel von Morgan Vale";
		case Globals.LanguageType.Spanish:
			return "Un juego de Morgan Vale";
		case Globals.LanguageType.Italian:
			return "Un gioco da Morgan Vale";
		case Globals.LanguageType.Russian:
			return "Игра по Morgan Vale";
		case Globals.LanguageType.Chinese:
			return "一个游戏由 Morgan Vale";
		case Globals.LanguageType.Korean:
			return "에 의해 게임 Morgan Vale";
		case Globals.LanguageType.Japanese:
			return "によりゲーム Morgan Vale";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Prefix that introduces the music credits. It includes its own colon, a full-width one in
	/// Chinese and Japanese. It is a different string from GetOptionsMusic, which has no colon.
	/// </summary>
	public static string GetCredits2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Music: ";
		case Globals.LanguageType.French:
			return "Musique: ";
		case Globals.LanguageType.German:
			return "Musik: ";
		case Globals.LanguageType.Spanish:
			return "Música: ";
		case Globals.LanguageType.Italian:
			return "Musica: ";
		case Globals.LanguageType.Russian:
			return "Музыка: ";
		case Globals.LanguageType.Chinese:
			return "音乐：";
		case Globals.LanguageType.Korean:
			return "음악: ";
		case Globals.LanguageType.Japanese:
			return "音楽：";
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Every branch, the default included, returns string.Empty, so this credit line adds no text
	/// in any language.
	/// </summary>
	public static string GetCredits3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return string.Empty;
		case Globals.LanguageType.French:
			return string.Empty;
		case Globals.LanguageType.German:
			return string.Empty;
		case Globals.LanguageType.Spanish:
			return string.Empty;
		case Globals.LanguageType.Italian:
			return string.Empty;
		case Globals.LanguageType.Russian:
			return string.Empty;
		case Globals.LanguageType.Chinese:
			return string.Empty;
		case Globals.LanguageType.Korean:
			return string.Empty;
		case Globals.LanguageType.Japanese:
			return string.Empty;
		default:
			return string.Empty;
		}					
	}
	
	/// <summary>
	/// Licence notice for the music. The licence title stays in English at the end of each string
	/// and only the lead-in is translated. These are long sentences, so a label of fixed size has
	/// to allow for wrapping.
	/// </summary>
	public static string GetCredits4()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Music obtained free for commercial use under Creative Commons Attribution 3.0 Unported Licence";
		case Globals.LanguageType.French:
			return "Musique obtenue gratuitement pour un usage commercial sous Creative Commons Attribution 3.0 Unported Licence";
		case Globals.LanguageType.German:
			return "Musik erhalten kostenlos für die kommerzielle Nutzung unter Creative Commons Attribution 3.0 Unported Licence";
		case Globals.LanguageType.Spanish:
			return "Música obtenerse gratuitamente en una aplicación comercial Creative Commons Attribution 3.0 Unported Licence";
		case Globals.LanguageType.Italian:
			return "Musica ottenuto gratuitamente per uso commerciale sotto Creative Commons Attribution 3.0 Unported Licence";
		case Globals.LanguageType.Russian:
			return "Музыка бесплатно получить для коммерческого использования под Creative Commons Attribution 3.0 Unported Licence";
		case Globals.LanguageType.Chinese:
			return "音乐在商业用途的免费获取 Creative Commons Attribution 3.0 Unported Licence";
		case Globals.LanguageType.Korean:
			return "음악에서 상업적 용도로 무료로 획득 Creative Commons Attribution 3.0 Unported Licence";
		case Globals.LanguageType.Japanese:
			return "音楽は、下の商業的利用のための無料取得しました Creative Commons Attribution 3.0 Unported Licence";
		default:
			return string.Empty;
		}					
	}

	/// <summary>
	/// First of six credit lines in the form "title by artist", GetCredits5 to GetCredits10. Each
	/// returns the same English text for all nine languages; only the default branch differs, with
	/// string.Empty.
	/// </summary>
	public static string GetCredits5()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Drive by Rowan Fielder";
		case Globals.LanguageType.French:
			return "Drive by Rowan Fielder";
		case Globals.LanguageType.German:
			return "Drive by Rowan Fielder";
		case Globals.LanguageType.Spanish:
			return "Drive by Rowan Fielder";
		case Globals.LanguageType.Italian:
			return "Drive by Rowan Fielder";
		case Globals.LanguageType.Russian:
			return "Drive by Rowan Fielder";
		case Globals.LanguageType.Chinese:
			return "Drive by Rowan Fielder";
		case Globals.LanguageType.Korean:
			return "Drive by Rowan Fielder";
		case Globals.LanguageType.Japanese:
			return "Drive by Rowan Fielder";
		default:
			return string.Empty;
		}						
	}
	
	/// <summary>
	/// Same pattern as GetCredits5: one literal repeated in all nine language branches, so a
	/// correction has to be made nine times.
	/// </summary>
	public static string GetCredits6()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Sudden Goodbye by Rowan Fielder";
		case Globals.LanguageType.French:
			return "Sudden Goodbye by Rowan Fielder";
		case Globals.LanguageType.German:
			return "Sudden Goodbye by Rowan Fielder";
		case Globals.LanguageType.Spanish:
			return "Sudden Goodbye by Rowan Fielder";
		case Globals.LanguageType.Italian:
			return "Sudden Goodbye by Rowan Fielder";
		case Globals.LanguageType.Russian:
			return "Sudden Goodbye by Rowan Fielder";
		case Globals.LanguageType.Chinese:
			return "Sudden Goodbye by Rowan Fielder";
		case Globals.LanguageType.Korean:
			return "Sudden Goodbye by Rowan Fielder";
		case Globals.LanguageType.Japanese:
			return "Sudden Goodbye by Rowan Fielder";
		default:
			return string.Empty;
		}						
	}

	/// <summary>
	/// Another credit line in the same title-and-artist form. No language gets its own wording, so
	/// Globals.Language affects only whether the result is this text or string.Empty.
	/// </summary>
	public static string GetCredits7()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Our Music RumbleStep Mix by Kip Marlow";
		case Globals.LanguageType.French:
			return "Our Music RumbleStep Mix by Kip Marlow";
		case Globals.LanguageType.German:
			return "Our Music RumbleStep Mix by Kip Marlow";
		case Globals.LanguageType.Spanish:
			return "Our Music RumbleStep Mix by Kip Marlow";
		case Globals.LanguageType.Italian:
			return "Our Music RumbleStep Mix by Kip Marlow";
		case Globals.LanguageType.Russian:
			return "Our Music RumbleStep Mix by Kip Marlow";
		case Globals.LanguageType.Chinese:
			return "Our Music RumbleStep Mix by Kip Marlow";
		case Globals.LanguageType.Korean:
			return "Our Music RumbleStep Mix by Kip Marlow";
		case Globals.LanguageType.Japanese:
			return "Our Music RumbleStep Mix by Kip Marlow";
		default:
			return string.Empty;
		}						
	}
	
	/// <summary>
	/// Credit line whose title contains a digit and a parenthesised letter. These characters are
	/// part of the literal and are returned exactly as written in each branch.
	/// </summary>
	public static string GetCredits8()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Number 5(B) by Tess Halloway";
		case Globals.LanguageType.French:
			return "Number 5(B) by Tess Halloway";
		case Globals.LanguageType.German:
			return "Number 5(B) by Tess Halloway";
		case Globals.LanguageType.Spanish:
			return "Number 5(B) by Tess Halloway";
		case Globals.LanguageType.Italian:
			return "Number 5(B) by Tess Halloway";
		case Globals.LanguageType.Russian:
			return "Number 5(B) by Tess Halloway";
		case Globals.LanguageType.Chinese:
			return "Number 5(B) by Tess Halloway";
		case Globals.LanguageType.Korean:
			return "Number 5(B) by Tess Halloway";
		case Globals.LanguageType.Japanese:
			return "Number 5(B) by Tess Halloway";
		default:
			return string.Empty;
		}						
	}
	
	/// <summary>
	/// Credit line repeated unchanged across the nine language branches, like the other title
	/// credits.
	/// </summary>
	public static string GetCredits9()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "The Weather by Lune Orchard";
		case Globals.LanguageType.French:
			return "The Weather by Lune Orchard";
		case Globals.LanguageType.German:
			return "The Weather by Lune Orchard";
		case Globals.LanguageType.Spanish:
			return "The Weather by Lune Orchard";
		case Globals.LanguageType.Italian:
			return "The Weather by Lune Orchard";
		case Globals.LanguageType.Russian:
			return "The Weather by Lune Orchard";
		case Globals.LanguageType.Chinese:
			return "The Weather by Lune Orchard";
		case Globals.LanguageType.Korean:
			return "The Weather by Lune Orchard";
		case Globals.LanguageType.Japanese:
			return "The Weather by Lune Orchard";
		default:
			return string.Empty;
		}						
	}
		
	/// <summary>
	/// Last of the six title-and-artist credit lines, with the same text in every listed language.
	/// </summary>
	public static string GetCredits10()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Kaddish for Salinger by Quill Marston";
		case Globals.LanguageType.French:
			return "Kaddish for Salinger by Quill Marston";
		case Globals.LanguageType.German:
			return "Kaddish for Salinger by Quill Marston";
		case Globals.LanguageType.Spanish:
			return "Kaddish for Salinger by Quill Marston";
		case Globals.LanguageType.Italian:
			return "Kaddish for Salinger by Quill Marston";
		case Globals.LanguageType.Russian:
			return "Kaddish for Salinger by Quill Marston";
		case Globals.LanguageType.Chinese:
			return "Kaddish for Salinger by Quill Marston";
		case Globals.LanguageType.Korean:
			return "Kaddish for Salinger by Quill Marston";
		case Globals.LanguageType.Japanese:
			return "Kaddish for Salinger by Quill Marston";
		default:
			return string.Empty;
		}						
	}

	/// <summary>
	/// Sound effect attribution. It is the same English sentence for every listed language and
	/// names its source inline. As with the title credits, only the default branch yields
	/// string.Empty.
	/// </summary>
	public static string GetCreditsEffects()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		case Globals.LanguageType.French:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		case Globals.LanguageType.German:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		case Globals.LanguageType.Spanish:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		case Globals.LanguageType.Italian:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		case Globals.LanguageType.Russian:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		case Globals.LanguageType.Chinese:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		case Globals.LanguageType.Korean:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		case Globals.LanguageType.Japanese:
			return "Some sound effects were acquired or created from freesfx.co.uk free for commercial use assets";
		default:
			return string.Empty;
		}						
	}

	/// <summary>
	/// Heading of the options screen. English and French share the word, so those two branches
	/// return equal strings.
	/// </summary>
	public static string GetOptionsHeader()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Options";
		case Globals.LanguageType.French:
			return "Options";
		case Globals.LanguageType.German:
			return "Optionen";
		case Globals.LanguageType.Spanish:
			return "Opciones";
		case Globals.LanguageType.Italian:
			return "Opzioni";
		case Globals.LanguageType.Russian:
			return "опции";
		case Globals.LanguageType.Chinese:
			return "选项";
		case Globals.LanguageType.Korean:
			return "옵션";
		case Globals.LanguageType.Japanese:
			return "オプション";
		default:
			return string.Empty;
		}						
	}
	
	/// <summary>
	/// Label for the sound effects setting. The music setting's label comes from GetOptionsMusic;
	/// the two are independent switches.
	/// </summary>
	public static string GetOptionsSoundEffect()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Effects";
		case Globals.LanguageType.French:
			return "effets";
		case Globals.LanguageType.German:
			return "Effekte";
		case Globals.LanguageType.Spanish:
			return "Efectos";
		case Globals.LanguageType.Italian:
			return "effetti";
		case Globals.LanguageType.Russian:
			return "эффекты";
		case Globals.LanguageType.Chinese:
			return "影响";
		case Globals.LanguageType.Korean:
			return "효과";
		case Globals.LanguageType.Japanese:
			return "効果";
		default:
			return string.Empty;
		}					
	}

	/// <summary>
	/// Label for the music setting. It differs from GetCredits2, which returns a "Music: " prefix
	/// with a colon for the credits list.
	/// </summary>
	public static string GetOptionsMusic()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Music";
		case Globals.LanguageType.French:
			return "musique";
		case Globals.LanguageType.German:
			return "Musik";
		case Globals.LanguageType.Spanish:
			return "música";
		case Globals.LanguageType.Italian:
			return "musica";
		case Globals.LanguageType.Russian:
			return "музыка";
		case Globals.LanguageType.Chinese:
			return "音乐";
		case Globals.LanguageType.Korean:
			return "음악";
		case Globals.LanguageType.Japanese:
			return "音楽";
		default:
			return string.Empty;
		}						
	}
	
	/// <summary>
	/// Label of the particle density option.
	/// </summary>
	public static string GetOptionsParticles()
	{
		// Every listed language has a full translation here with no colon and no trailing space,
		// so the result reads as a complete label.
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Particle Density";
		case Globals.LanguageType.French:
			return "Densité des particules";
		case Globals.LanguageType.German:
			return "Partikeldichte";
		case Globals.LanguageType.Spanish:
			return "Densidad de partículas";
		case Globals.LanguageType.Italian:
			return "Densità delle particelle";
		case Globals.LanguageType.Russian:
			return "Плотность частиц";
		case Globals.LanguageType.Chinese:
			return "粒子密度";
		case Globals.LanguageType.Korean:
			return "입자 밀도";
		case Globals.LanguageType.Japanese:
			return "パーティクル密度";
		default:
			return string.Empty;
		}						
	}

	/// <summary>
	/// Label for the data reset option. The English and Italian branches return the same word
	/// "Reset".
	/// </summary>
	public static string GetOptionsClearData()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Reset";
		case Globals.LanguageType.French:
			return "Réinitialiser";
		case Globals.LanguageType.German:
			return "zurückstellen";
		case Globals.LanguageType.Spanish:
			return "Reiniciar";
		case Globals.LanguageType.Italian:
			return "Reset";
		case Globals.LanguageType.Russian:
			return "Сброс";
		case Globals.LanguageType.Chinese:
			return "重置";
		case Globals.LanguageType.Korean:
			return "다시 놓기";
		case Globals.LanguageType.Japanese:
			return "リセット";
		default:
			return string.Empty;
		}						
	}
	
	/// <summary>
	/// Label for the fullscreen setting. Like the other option labels it has no separator and
	/// stands alone.
	/// </summary>
	public static string GetOptionsFullscreen()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Fullscreen";
		case Globals.LanguageType.French:
			return "Plein écran";
		case Globals.LanguageType.German:
			return "Vollbild";
		case Globals.LanguageType.Spanish:
			return "Pantalla completa";
		case Globals.LanguageType.Italian:
			return "A schermo intero";
		case Globals.LanguageType.Russian:
			return "Полноэкранный";
		case Globals.LanguageType.Chinese:
			return "全屏";
		case Globals.LanguageType.Korean:
			return "전체 화면";
		case Globals.LanguageType.Japanese:
			return "全画面表示";
		default:
			return string.Empty;
		}						
	}
	
	/// <summary>
	/// Tooltip name of weapon type 1. Types 1 to 3 return bare names, while types 4 to 6 end in a
	/// colon. A caller that joins a name with a value gets a different separator depending on the
	/// weapon type.
	/// </summary>
	public static string GetToolTipWeapon1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Machine Gun";
		case Globals.LanguageType.French:
			return "Mitraillette";
		case Globals.LanguageType.German:
			return "Maschinengewehr";
		case Globals.LanguageType.Spanish:
			return "Ametralladora";
		case Globals.LanguageType.Italian:
			return "Mitragliatrice";
		case Globals.LanguageType.Russian:
			return "Пулемет";
		case Globals.LanguageType.Chinese:
			return "机枪";
		case Globals.LanguageType.Korean:
			return "기관총";
		case Globals.LanguageType.Japanese:
			return "マシンガン";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of weapon type 2. The weapon numbering runs 1 to 6 and then jumps to 101 and 102, so
	/// the number is an identifier rather than a position in a contiguous range.
	/// </summary>
	public static string GetToolTipWeapon2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Energy Cannon";
		case Globals.LanguageType.French:
			return "Énergie Canon";
		case Globals.LanguageType.German:
			return "Energie-Kanone";
		case Globals.LanguageType.Spanish:
			return "Energía cañón";
		case Globals.LanguageType.Italian:
			return "energia Cannone";
		case Globals.LanguageType.Russian:
			return "Энергия Кэннон";
		case Globals.LanguageType.Chinese:
			return "能量炮";
		case Globals.LanguageType.Korean:
			return "에너지 캐논";
		case Globals.LanguageType.Japanese:
			return "エネルギーキャノン";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Name of weapon type 3, the last of the names returned without a trailing colon.
	/// </summary>
	public static string GetToolTipWeapon3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Autocannon";
		case Globals.LanguageType.French:
			return "Autocanon";
		case Globals.LanguageType.German:
			return "Autokanone";
		case Globals.LanguageType.Spanish:
			return "Autocañón";
		case Globals.LanguageType.Italian:
			return "Autocannone";
		case Globals.LanguageType.Russian:
			return "Автопушка";
		case Globals.LanguageType.Chinese:
			return "自动炮";
		case Globals.LanguageType.Korean:
			return "오토 캐논";
		case Globals.LanguageType.Japanese:
			return "機関砲";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Name of weapon type 4, ending in ": " in English. The Chinese and Japanese strings end in a
	/// full-width colon with no following space.
	/// </summary>
	public static string GetToolTipWeapon4()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Timed Fragmentation Bomb: ";
		case Globals.LanguageType.French:
			return "Timed Fragmentation Bomb: ";
		case Globals.LanguageType.German:
			return "Timed Splitterbombe: ";
		case Globals.LanguageType.Spanish:
			return "Programado bombas de fragmentación: ";
		case Globals.LanguageType.Italian:
			return "Timed frammentazione Bomb: ";
		case Globals.LanguageType.Russian:
			return "Временный осколочная бомба: ";
		case Globals.LanguageType.Chinese:
			return "定时杀伤弹：";
		case Globals.LanguageType.Korean:
			return "시간 제한 분열 폭탄 : ";
		case Globals.LanguageType.Japanese:
			return "時限フラグメンテーション爆弾：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Name of weapon type 5. English, German, Spanish and Italian return the same "Plasma Gatling:
	/// " literal, while French reverses the two words.
	/// </summary>
	public static string GetToolTipWeapon5()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Plasma Gatling: ";
		case Globals.LanguageType.French:
			return "Gatling Plasma: ";
		case Globals.LanguageType.German:
			return "Plasma Gatling: ";
		case Globals.LanguageType.Spanish:
			return "Plasma Gatling: ";
		case Globals.LanguageType.Italian:
			return "Plasma Gatling: ";
		case Globals.LanguageType.Russian:
			return "Плазменные Гатлинга: ";
		case Globals.LanguageType.Chinese:
			return "等离子加特林：";
		case Globals.LanguageType.Korean:
			return "플라즈마 개틀링 : ";
		case Globals.LanguageType.Japanese:
			return "プラズマガトリング：";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of weapon type 6. English, French, Spanish and Italian keep the English words "Plasma
	/// Cannon"; German, Russian, Chinese, Korean and Japanese translate them.
	/// </summary>
	public static string GetToolTipWeapon6()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Plasma Cannon: ";
		case Globals.LanguageType.French:
			return "Plasma Cannon: ";
		case Globals.LanguageType.German:
			return "Plasmakanone:";
		case Globals.LanguageType.Spanish:
			return "Plasma Cannon:";
		case Globals.LanguageType.Italian:
			return "Plasma Cannon:";
		case Globals.LanguageType.Russian:
			return "Плазменная пушка:";
		case Globals.LanguageType.Chinese:
			return "等离子加农炮：";
		case Globals.LanguageType.Korean:
			return "플라즈마 캐논:";
		case Globals.LanguageType.Japanese:
			return "プラズマキャノン：";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of weapon type 101, the first of the two numbered above 100. All five Latin-script
	/// languages return the English word "Rockets"; Russian, Chinese, Korean and Japanese translate
	/// it.
	/// </summary>
	public static string GetToolTipWeapon101()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Rockets";
		case Globals.LanguageType.French:
			return "Rockets";
		case Globals.LanguageType.German:
			return "Rockets";
		case Globals.LanguageType.Spanish:
			return "Rockets";
		case Globals.LanguageType.Italian:
			return "Rockets";
		case Globals.LanguageType.Russian:
			return "Ракеты";
		case Globals.LanguageType.Chinese:
			return "火箭";
		case Globals.LanguageType.Korean:
			return "로켓";
		case Globals.LanguageType.Japanese:
			return "ロケッツ";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of weapon type 102. The English and German branches return the same English phrase, and
	/// the other seven translate it.
	/// </summary>
	public static string GetToolTipWeapon102()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Homing Missiles";
		case Globals.LanguageType.French:
			return "missiles à tête chercheuse";
		case Globals.LanguageType.German:
			return "Homing Missiles";
		case Globals.LanguageType.Spanish:
			return "Homing misiles";
		case Globals.LanguageType.Italian:
			return "homing Missili";
		case Globals.LanguageType.Russian:
			return "самонаводящихся ракет";
		case Globals.LanguageType.Chinese:
			return "寻的导弹";
		case Globals.LanguageType.Korean:
			return "원점 복귀 미사일";
		case Globals.LanguageType.Japanese:
			return "ホーミングミサイル";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Generic hull name for tooltips, with the same text per language as GetShopH. GetToolTipHullL
	/// and GetToolTipHullH add a light or heavy qualifier.
	/// </summary>
	public static string GetToolTipHull()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Hull";
		case Globals.LanguageType.French:
			return "Coque";
		case Globals.LanguageType.German:
			return "Rumpf";
		case Globals.LanguageType.Spanish:
			return "Cáscara";
		case Globals.LanguageType.Italian:
			return "Scafo";
		case Globals.LanguageType.Russian:
			return "корпус";
		case Globals.LanguageType.Chinese:
			return "船壳";
		case Globals.LanguageType.Korean:
			return "선체";
		case Globals.LanguageType.Japanese:
			return "ハル";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Tooltip name of the light hull variant, the L counterpart to GetToolTipHullH. It has no
	/// colon, so it works as a title rather than a value prefix.
	/// </summary>
	public static string GetToolTipHullL()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Light Hull";
		case Globals.LanguageType.French:
			return "Hull lumière";
		case Globals.LanguageType.German:
			return "Licht Hull";
		case Globals.LanguageType.Spanish:
			return "casco ligero";
		case Globals.LanguageType.Italian:
			return "Hull luce";
		case Globals.LanguageType.Russian:
			return "легкий корпус";
		case Globals.LanguageType.Chinese:
			return "灯壳";
		case Globals.LanguageType.Korean:
			return "빛 선체";
		case Globals.LanguageType.Japanese:
			return "軽量殻";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Tooltip name of the heavy hull variant. Word order differs by language, for example English
	/// "Heavy Hull" against French "Hull lourd". For that reason each name is a whole literal and
	/// is never built from a qualifier and a noun.
	/// </summary>
	public static string GetToolTipHullH()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Heavy Hull";
		case Globals.LanguageType.French:
			return "Hull lourd";
		case Globals.LanguageType.German:
			return "schwere Hull";
		case Globals.LanguageType.Spanish:
			return "casco pesado";
		case Globals.LanguageType.Italian:
			return "pesante Hull";
		case Globals.LanguageType.Russian:
			return "Тяжелая Халл";
		case Globals.LanguageType.Chinese:
			return "重赫尔";
		case Globals.LanguageType.Korean:
			return "무거운 선체";
		case Globals.LanguageType.Japanese:
			return "ヘビーハル";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Generic shield name for tooltips, ending in ": ". It equals GetCSShield branch for branch.
	/// </summary>
	public static string GetToolTipShield()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield: ";
		case Globals.LanguageType.French:
			return "Bouclier: ";
		case Globals.LanguageType.German:
			return "Schild: ";
		case Globals.LanguageType.Spanish:
			return "Proteger: ";
		case Globals.LanguageType.Italian:
			return "Scudo: ";
		case Globals.LanguageType.Russian:
			return "Щит: ";
		case Globals.LanguageType.Chinese:
			return "屏蔽: ";
		case Globals.LanguageType.Korean:
			return "방패: ";
		case Globals.LanguageType.Japanese:
			return "シールド: ";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Tooltip name of the compact shield variant, paired with GetToolTipShieldH for the large one.
	/// Unlike the hull variants, both shield variants end in a colon.
	/// </summary>
	public static string GetToolTipShieldL()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Compact Shield: ";
		case Globals.LanguageType.French:
			return "Bouclier Compact: ";
		case Globals.LanguageType.German:
			return "Compact-Schild: ";
		case Globals.LanguageType.Spanish:
			return "Escudo compacto: ";
		case Globals.LanguageType.Italian:
			return "Scudo compatto: ";
		case Globals.LanguageType.Russian:
			return "Компактный щит: ";
		case Globals.LanguageType.Chinese:
			return "紧凑型护盾： ";
		case Globals.LanguageType.Korean:
			return "소형 방패: ";
		case Globals.LanguageType.Japanese:
			return "コンパクトシールド：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip name of the large shield variant, ending in a colon like the generic and compact
	/// shield names.
	/// </summary>
	public static string GetToolTipShieldH()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Large Shield: ";
		case Globals.LanguageType.French:
			return "Grand Bouclier: ";
		case Globals.LanguageType.German:
			return "Großer Schild: ";
		case Globals.LanguageType.Spanish:
			return "Gran Escudo: ";
		case Globals.LanguageType.Italian:
			return "Grande Schermo: ";
		case Globals.LanguageType.Russian:
			return "Большой щит: ";
		case Globals.LanguageType.Chinese:
			return "大盾：";
		case Globals.LanguageType.Korean:
			return "대형 쉴드: ";
		case Globals.LanguageType.Japanese:
			return "大型シールド：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip name of generator type 1. Types 1 to 5 are translated into every listed language,
	/// while types 6 to 8 return text only for English.
	/// </summary>
	public static string GetToolTipGenerator1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Enhancing Generator";
		case Globals.LanguageType.French:
			return "Bouclier Améliorer Générateur";
		case Globals.LanguageType.German:
			return "Schild Enhancing Generator";
		case Globals.LanguageType.Spanish:
			return "Escudo Mejora Generador";
		case Globals.LanguageType.Italian:
			return "Scudo Migliorare Generator";
		case Globals.LanguageType.Russian:
			return "Щит Повышение Генератор";
		case Globals.LanguageType.Chinese:
			return "盾加强发电机";
		case Globals.LanguageType.Korean:
			return "방패 강화 생성기";
		case Globals.LanguageType.Japanese:
			return "シールド強化ジェネレータ";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip name of generator type 2. As with type 1, the translations reorder the words freely,
	/// so each branch is one complete literal.
	/// </summary>
	public static string GetToolTipGenerator2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Engine Enhancing Generator";
		case Globals.LanguageType.French:
			return "Moteur Générateur Améliorer";
		case Globals.LanguageType.German:
			return "Motor Enhancing Generator";
		case Globals.LanguageType.Spanish:
			return "Motor Mejora Generador";
		case Globals.LanguageType.Italian:
			return "Motore Migliorare Generator";
		case Globals.LanguageType.Russian:
			return "Двигатель Повышение Генератор";
		case Globals.LanguageType.Chinese:
			return "发动机加强发电机";
		case Globals.LanguageType.Korean:
			return "엔진 강화 발전기";
		case Globals.LanguageType.Japanese:
			return "エンジンの強化ジェネレータ";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Tooltip name of generator type 3. "EMP" is kept as is in every language and only "Generator"
	/// is translated. GetGUIAbility3 returns the "EMP: " prefix.
	/// </summary>
	public static string GetToolTipGenerator3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "EMP Generator";
		case Globals.LanguageType.French:
			return "EMP Générateur";
		case Globals.LanguageType.German:
			return "EMP Generator";
		case Globals.LanguageType.Spanish:
			return "EMP Generador";
		case Globals.LanguageType.Italian:
			return "EMP Generatore";
		case Globals.LanguageType.Russian:
			return "EMP Генератор";
		case Globals.LanguageType.Chinese:
			return "EMP 发电机";
		case Globals.LanguageType.Korean:
			return "EMP 발전기";
		case Globals.LanguageType.Japanese:
			return "EMP ジェネレータ";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip name of generator type 4. GetGUIAbility4 returns the shorter "Shield Boost: " prefix
	/// for the same term.
	/// </summary>
	public static string GetToolTipGenerator4()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Boost Generator";
		case Globals.LanguageType.French:
			return "Générateur Shield Boost";
		case Globals.LanguageType.German:
			return "Schild-Boost-Generator";
		case Globals.LanguageType.Spanish:
			return "Generador de Escudo Boost";
		case Globals.LanguageType.Italian:
			return "Generator Shield Boost";
		case Globals.LanguageType.Russian:
			return "Генератор Щит Повышение";
		case Globals.LanguageType.Chinese:
			return "盾升压发电机";
		case Globals.LanguageType.Korean:
			return "쉴드 부스트 생성기";
		case Globals.LanguageType.Japanese:
			return "シールド・ブースト・ジェネレータ";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Tooltip name of generator type 5. GetGUIAbility5 returns the matching "Defence Drones: "
	/// prefix.
	/// </summary>
	public static string GetToolTipGenerator5()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Defence Drones Generator";
		case Globals.LanguageType.French:
			return "Défense Drones Générateur";
		case Globals.LanguageType.German:
			return "Defence Drones Generator";
		case Globals.LanguageType.Spanish:
			return "Defensa Drones Generador";
		case Globals.LanguageType.Italian:
			return "Difesa Drones Generator";
		case Globals.LanguageType.Russian:
			return "Защита Дроны Генератор";
		case Globals.LanguageType.Chinese:
			return "国防部无人机发电机";
		case Globals.LanguageType.Korean:
			return "국방 드론 발전기";
		case Globals.LanguageType.Japanese:
			return "防衛ドローンジェネレータ";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Tooltip name of generator type 6. Only the English branch returns text; each other listed
	/// language and the default return string.Empty, so with any non-English language this name is
	/// empty. GetGUIAbility6, by contrast, has text in all nine languages.
	/// </summary>
	public static string GetToolTipGenerator6()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Assualt Drones Generator";
		case Globals.LanguageType.French:
			// From this branch down, every language returns string.Empty.
			return string.Empty;
		case Globals.LanguageType.German:
			return string.Empty;
		case Globals.LanguageType.Spanish:
			return string.Empty;
		case Globals.LanguageType.Italian:
			return string.Empty;
		case Globals.LanguageType.Russian:
			return string.Empty;
		case Globals.LanguageType.Chinese:
			return string.Empty;
		case Globals.LanguageType.Korean:
			return string.Empty;
		case Globals.LanguageType.Japanese:
			return string.Empty;
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Tooltip name of generator type 7, with text only in the English branch and string.Empty for
	/// the other eight languages and the default.
	/// </summary>
	public static string GetToolTipGenerator7()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Drones Generator";
		case Globals.LanguageType.French:
			return string.Empty;
		case Globals.LanguageType.German:
			return string.Empty;
		case Globals.LanguageType.Spanish:
			return string.Empty;
		case Globals.LanguageType.Italian:
			return string.Empty;
		case Globals.LanguageType.Russian:
			return string.Empty;
		case Globals.LanguageType.Chinese:
			return string.Empty;
		case Globals.LanguageType.Korean:
			return string.Empty;
		case Globals.LanguageType.Japanese:
			return string.Empty;
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip name of generator type 8. Like types 6 and 7, it returns text only when
	/// Globals.Language is English.
	/// </summary>
	public static string GetToolTipGenerator8()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Incineration Field Generator";
		case Globals.LanguageType.French:
			return string.Empty;
		case Globals.LanguageType.German:
			return string.Empty;
		case Globals.LanguageType.Spanish:
			return string.Empty;
		case Globals.LanguageType.Italian:
			return string.Empty;
		case Globals.LanguageType.Russian:
			return string.Empty;
		case Globals.LanguageType.Chinese:
			return string.Empty;
		case Globals.LanguageType.Korean:
			return string.Empty;
		case Globals.LanguageType.Japanese:
			return string.Empty;
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of rarity tier 1. In English the tiers run from 1 "Common" to 5 "Epic", and each tier
	/// has its own method with no shared table, so adding a tier means adding a method.
	/// </summary>
	public static string GetToolTipRarity1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Common";
		case Globals.LanguageType.French:
			return "Commun";
		case Globals.LanguageType.German:
			return "Gemeinsam";
		case Globals.LanguageType.Spanish:
			return "Común";
		case Globals.LanguageType.Italian:
			return "Comune";
		case Globals.LanguageType.Russian:
			return "общий";
		case Globals.LanguageType.Chinese:
			return "共同";
		case Globals.LanguageType.Korean:
			return "공유지";
		case Globals.LanguageType.Japanese:
			return "一般";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of rarity tier 2, "Uncommon" in English.
	/// </summary>
	public static string GetToolTipRarity2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Uncommon";
		case Globals.LanguageType.French:
			return "Peu commun";
		case Globals.LanguageType.German:
			return "Ungewöhnlich";
		case Globals.LanguageType.Spanish:
			return "Poco común";
		case Globals.LanguageType.Italian:
			return "raro";
		case Globals.LanguageType.Russian:
			return "редкий";
		case Globals.LanguageType.Chinese:
			return "罕见";
		case Globals.LanguageType.Korean:
			return "드문";
		case Globals.LanguageType.Japanese:
			return "アンコモン";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of rarity tier 3, "Exceptional" in English, the middle of the five tiers.
	/// </summary>
	public static string GetToolTipRarity3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Exceptional";
		case Globals.LanguageType.French:
			return "Exceptionnel";
		case Globals.LanguageType.German:
			return "Außergewöhnlich";
		case Globals.LanguageType.Spanish:
			return "Excepcional";
		case Globals.LanguageType.Italian:
			return "Eccezionale";
		case Globals.LanguageType.Russian:
			return "исключительный";
		case Globals.LanguageType.Chinese:
			return "卓越";
		case Globals.LanguageType.Korean:
			return "특별한";
		case Globals.LanguageType.Japanese:
			return "卓越した";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of rarity tier 4, "Masterwork" in English. The French branch is written entirely in
	/// lower case, with a hyphenated compound.
	/// </summary>
	public static string GetToolTipRarity4()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Masterwork";
		case Globals.LanguageType.French:
			return "chef-d'œuvre";
		case Globals.LanguageType.German:
			return "Meisterwerk";
		case Globals.LanguageType.Spanish:
			return "Obra maestra";
		case Globals.LanguageType.Italian:
			return "Capolavoro";
		case Globals.LanguageType.Russian:
			return "шедевр";
		case Globals.LanguageType.Chinese:
			return "乌贼";
		case Globals.LanguageType.Korean:
			return "명인";
		case Globals.LanguageType.Japanese:
			return "傑作";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Name of rarity tier 5, "Epic" in English, the highest-numbered tier.
	/// </summary>
	public static string GetToolTipRarity5()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Epic";
		case Globals.LanguageType.French:
			return "Épique";
		case Globals.LanguageType.German:
			return "Epos";
		case Globals.LanguageType.Spanish:
			return "Épico";
		case Globals.LanguageType.Italian:
			return "Epico";
		case Globals.LanguageType.Russian:
			return "эпический";
		case Globals.LanguageType.Chinese:
			return "史诗";
		case Globals.LanguageType.Korean:
			return "서사시";
		case Globals.LanguageType.Japanese:
			return "エピック";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Damage prefix, the first of three weapon statistic prefixes (WS1 to WS3), all ending in a
	/// colon. Appending 12 gives "Damage: 12" in English.
	/// </summary>
	public static string GetToolTipWS1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Damage: ";
		case Globals.LanguageType.French:
			return "Dommage: ";
		case Globals.LanguageType.German:
			return "Beschädigen: ";
		case Globals.LanguageType.Spanish:
			return "Dañar: ";
		case Globals.LanguageType.Italian:
			return "Danneggiare: ";
		case Globals.LanguageType.Russian:
			return "Наносить ущерб: ";
		case Globals.LanguageType.Chinese:
			return "损伤： ";
		case Globals.LanguageType.Korean:
			return "손해: ";
		case Globals.LanguageType.Japanese:
			return "損傷：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Rate of fire prefix for weapon tooltips. A value appended after it reads as the weapon's
	/// firing rate.
	/// </summary>
	public static string GetToolTipWS2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Rate of fire: ";
		case Globals.LanguageType.French:
			return "Cadence: ";
		case Globals.LanguageType.German:
			return "Feuerrate: ";
		case Globals.LanguageType.Spanish:
			return "Cadencia de fuego: ";
		case Globals.LanguageType.Italian:
			return "Tasso di fuoco: ";
		case Globals.LanguageType.Russian:
			return "Темп стрельбы: ";
		case Globals.LanguageType.Chinese:
			return "射速：";
		case Globals.LanguageType.Korean:
			return "발사 속도: ";
		case Globals.LanguageType.Japanese:
			return "火の率：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Muzzle velocity prefix, the third weapon statistic. It ends in a colon, a full-width one in
	/// Chinese and Japanese, like the other two.
	/// </summary>
	public static string GetToolTipWS3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Muzzle Velocity: ";
		case Globals.LanguageType.French:
			return "Vitesse initiale: ";
		case Globals.LanguageType.German:
			return "Mündungsgeschwindigkeit: ";
		case Globals.LanguageType.Spanish:
			return "Velocidad de salida: ";
		case Globals.LanguageType.Italian:
			return "Velocity Muso: ";
		case Globals.LanguageType.Russian:
			return "Начальная скорость: ";
		case Globals.LanguageType.Chinese:
			return "初速：";
		case Globals.LanguageType.Korean:
			return "총구 속도 : ";
		case Globals.LanguageType.Japanese:
			return "マズル速度：";
		default:
			return string.Empty;
		}
	}
		
	/// <summary>
	/// Hull health prefix, the first of three hull statistic prefixes (HS1 to HS3).
	/// </summary>
	public static string GetToolTipHS1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Hull Health: ";
		case Globals.LanguageType.French:
			return "Hull santé: ";
		case Globals.LanguageType.German:
			return "Hull Gesundheit: ";
		case Globals.LanguageType.Spanish:
			return "Casco de la Salud: ";
		case Globals.LanguageType.Italian:
			return "Hull Salute: ";
		case Globals.LanguageType.Russian:
			return "Халл Здоровье: ";
		case Globals.LanguageType.Chinese:
			return "赫尔健康：";
		case Globals.LanguageType.Korean:
			return "헐 건강: ";
		case Globals.LanguageType.Japanese:
			return "ハル健康：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Weight prefix for hull tooltips. Every branch equals GetCSArmour.
	/// </summary>
	public static string GetToolTipHS2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weight: ";
		case Globals.LanguageType.French:
			return "Poids: ";
		case Globals.LanguageType.German:
			return "Gewicht: ";
		case Globals.LanguageType.Spanish:
			return "Peso: ";
		case Globals.LanguageType.Italian:
			return "Il peso: ";
		case Globals.LanguageType.Russian:
			return "Вес: ";
		case Globals.LanguageType.Chinese:
			return "重量：";
		case Globals.LanguageType.Korean:
			return "무게: ";
		case Globals.LanguageType.Japanese:
			return "重量：";
		default:
			return string.Empty;
		}
	}
			
	/// <summary>
	/// Hull regeneration prefix. GetCSHPRegen uses "HP" wording for what its label calls hit point
	/// regeneration, so the two are not copies of each other.
	/// </summary>
	public static string GetToolTipHS3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Hull Regeneration: ";
		case Globals.LanguageType.French:
			return "Hull Régénération: ";
		case Globals.LanguageType.German:
			return "Rumpf Regeneration: ";
		case Globals.LanguageType.Spanish:
			return "Casco de regeneración: ";
		case Globals.LanguageType.Italian:
			return "Rigenerazione Scafo: ";
		case Globals.LanguageType.Russian:
			return "Халл Регенерация: ";
		case Globals.LanguageType.Chinese:
			return "赫尔再生：";
		case Globals.LanguageType.Korean:
			return "선체 재생: ";
		case Globals.LanguageType.Japanese:
			return "ハルの再生：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Shield capacity prefix, the first of three shield statistic prefixes (SS1 to SS3). Every
	/// branch equals GetToolTipGS2.
	/// </summary>
	public static string GetToolTipSS1()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Capacity: ";
		case Globals.LanguageType.French:
			return "Bouclier Capacité: ";
		case Globals.LanguageType.German:
			return "Schild-Kapazität: ";
		case Globals.LanguageType.Spanish:
			return "Escudo Capacidad: ";
		case Globals.LanguageType.Italian:
			return "Scudo Capacità: ";
		case Globals.LanguageType.Russian:
			return "Щит Вместимость: ";
		case Globals.LanguageType.Chinese:
			return "盾容量：";
		case Globals.LanguageType.Korean:
			return "쉴드 용량: ";
		case Globals.LanguageType.Japanese:
			return "シールド容量：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Shield size prefix for tooltips. Its strings are repeated inline as case 2 of GetToolTipGS1.
	/// </summary>
	public static string GetToolTipSS2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Size: ";
		case Globals.LanguageType.French:
			return "Bouclier Taille: ";
		case Globals.LanguageType.German:
			return "Schild Größe: ";
		case Globals.LanguageType.Spanish:
			return "Escudo Tamaño: ";
		case Globals.LanguageType.Italian:
			return "Scudo Dimensione: ";
		case Globals.LanguageType.Russian:
			return "Щит Размер: ";
		case Globals.LanguageType.Chinese:
			return "盾尺寸：";
		case Globals.LanguageType.Korean:
			return "방패 크기: ";
		case Globals.LanguageType.Japanese:
			return "シールドサイズ：";
		default:
			return string.Empty;
		}
	}
		
	/// <summary>
	/// Shield regeneration prefix for tooltips. Its strings are repeated inline as case 1 of
	/// GetToolTipGS1.
	/// </summary>
	public static string GetToolTipSS3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Regeneration: ";
		case Globals.LanguageType.French:
			return "Bouclier de régénération: ";
		case Globals.LanguageType.German:
			return "Schild Regeneration: ";
		case Globals.LanguageType.Spanish:
			return "Escudo de regeneración: ";
		case Globals.LanguageType.Italian:
			return "Scudo Rigenerazione: ";
		case Globals.LanguageType.Russian:
			return "Щит Регенерация: ";
		case Globals.LanguageType.Chinese:
			return "盾再生：";
		case Globals.LanguageType.Korean:
			return "방패 재생: ";
		case Globals.LanguageType.Japanese:
			return "シールド再生：";
		default:
			return string.Empty;
		}
	}
		
	/// <summary>
	/// Chooses the first generator statistic label by SubType. A value of 1 gives the shield
	/// regeneration prefix, 2 gives the shield size prefix, and any other value, including 0,
	/// negatives and 3 upward, gives the ability cooldown label. For SubType 5 with German selected
	/// the result is "Fähigkeit Abklingzeit".
	/// </summary>
	public static string GetToolTipGS1(int SubType)
	{
		// The outer switch picks the label by SubType and the inner one picks the language. Every
		// inner path ends in return, so no outer case can fall through to the next.
		switch(SubType)
		{
		// Same strings as GetToolTipSS3, written out here rather than calling that method.
		case 1:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Shield Regeneration: ";
			case Globals.LanguageType.French:
				return "Bouclier de régénération: ";
			case Globals.LanguageType.German:
				return "Schild Regeneration: ";
			case Globals.LanguageType.Spanish:
				return "Escudo de regeneración: ";
			case Globals.LanguageType.Italian:
				return "Scudo Rigenerazione: ";
			case Globals.LanguageType.Russian:
				return "Щит Регенерация: ";
			case Globals.LanguageType.Chinese:
				return "盾再生：";
			case Globals.LanguageType.Korean:
				return "방패 재생: ";
			case Globals.LanguageType.Japanese:
				return "シールド再生：";
			default:
				return string.Empty;
			}
		// Same strings as GetToolTipSS2, again written out inline.
		case 2:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Shield Size: ";
			case Globals.LanguageType.French:
				return "Bouclier Taille: ";
			case Globals.LanguageType.German:
				return "Schild Größe: ";
			case Globals.LanguageType.Spanish:
				return "Escudo Tamaño: ";
			case Globals.LanguageType.Italian:
				return "Scudo Dimensione: ";
			case Globals.LanguageType.Russian:
				return "Щит Размер: ";
			case Globals.LanguageType.Chinese:
				return "盾尺寸：";
			case Globals.LanguageType.Korean:
				return "방패 크기: ";
			case Globals.LanguageType.Japanese:
				return "シールドサイズ：";
			default:
				return string.Empty;
			}
		// Catch-all for every SubType other than 1 and 2. An unexpected SubType therefore still
		// yields the cooldown label rather than string.Empty.
		default:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Ability Cooldown: ";
			case Globals.LanguageType.French:
				return "capacité de recharge";
			case Globals.LanguageType.German:
				return "Fähigkeit Abklingzeit";
			case Globals.LanguageType.Spanish:
				return "Enfriamiento capacidad";
			case Globals.LanguageType.Italian:
				return "capacità Cooldown";
			case Globals.LanguageType.Russian:
				return "Возможность перезарядки";
			case Globals.LanguageType.Chinese:
				return "能力冷却时间";
			case Globals.LanguageType.Korean:
				return "능력의 재사용 대기 시간";
			case Globals.LanguageType.Japanese:
				return "能力のクールダウン";
			// Returns string.Empty only when the language itself is not one of the nine, whatever
			// the SubType.
			default:
				return string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Second generator statistic, shield capacity, with the same text as GetToolTipSS1. Unlike
	/// GetToolTipGS1 it takes no SubType, so the label is fixed.
	/// </summary>
	public static string GetToolTipGS2()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Capacity: ";
		case Globals.LanguageType.French:
			return "Bouclier Capacité: ";
		case Globals.LanguageType.German:
			return "Schild-Kapazität: ";
		case Globals.LanguageType.Spanish:
			return "Escudo Capacidad: ";
		case Globals.LanguageType.Italian:
			return "Scudo Capacità: ";
		case Globals.LanguageType.Russian:
			return "Щит Вместимость: ";
		case Globals.LanguageType.Chinese:
			return "盾容量：";
		case Globals.LanguageType.Korean:
			return "쉴드 용량: ";
		case Globals.LanguageType.Japanese:
			return "シールド容量：";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Third generator statistic, ship speed. Its text is the same as GetCSSpeed.
	/// </summary>
	public static string GetToolTipGS3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Ship Speed: ";
		case Globals.LanguageType.French:
			return "Vitesse de navire: ";
		case Globals.LanguageType.German:
			return "Schiffs-Geschwindigkeit: ";
		case Globals.LanguageType.Spanish:
			return "Velocidad de la nave: ";
		case Globals.LanguageType.Italian:
			return "Velocità nave: ";
		case Globals.LanguageType.Russian:
			return "Корабль Скорость: ";
		case Globals.LanguageType.Chinese:
			return "航速： ";
		case Globals.LanguageType.Korean:
			return "선박 속도 : ";
		case Globals.LanguageType.Japanese:
			return "船速： ";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Mission success banner text. It is paired with Lose, and neither carries a separator.
	/// </summary>
	public static string Win()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Mission Accomplished";
		case Globals.LanguageType.French:
			return "Mission accomplie";
		case Globals.LanguageType.German:
			return "Mission abgeschlossen";
		case Globals.LanguageType.Spanish:
			return "Misión cumplida";
		case Globals.LanguageType.Italian:
			return "Missione compiuta";
		case Globals.LanguageType.Russian:
			return "Миссия выполнена";
		case Globals.LanguageType.Chinese:
			return "任务完成";
		case Globals.LanguageType.Korean:
			return "임무 완수";
		case Globals.LanguageType.Japanese:
			return "任務完了";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Mission failure banner text, the counterpart of Win. Like Win, it returns a complete phrase
	/// with nothing appended.
	/// </summary>
	public static string Lose()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Mission Failed";
		case Globals.LanguageType.French:
			return "Mission échoué";
		case Globals.LanguageType.German:
			return "Mission fehlgeschlagen";
		case Globals.LanguageType.Spanish:
			return "Misión fallida";
		case Globals.LanguageType.Italian:
			return "missione non riuscita";
		case Globals.LanguageType.Russian:
			return "Миссия провалена";
		case Globals.LanguageType.Chinese:
			return "任务失败";
		case Globals.LanguageType.Korean:
			return "임무 실패";
		case Globals.LanguageType.Japanese:
			return "ミッション失敗";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Control hint for keyboard and mouse. C1L1BMMobile holds the touch version. Neither method
	/// checks the platform, so the choice between them is made outside this class.
	/// </summary>
	public static string C1L1BM()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Use W,S,A,D or use the mouse to control your craft";
		case Globals.LanguageType.French:
			return "Utilisez W, S, A, D ou utiliser la souris pour contrôler votre métier";
		case Globals.LanguageType.German:
			return "Verwenden Sie W, S, A, D oder verwenden Sie die Maus, um Ihr Handwerk zu steuern";
		case Globals.LanguageType.Spanish:
			return "Utilice W, S, A, D o utilizar el ratón para controlar tu nave";
		case Globals.LanguageType.Italian:
			return "Utilizzare W, S, A, D o utilizzare il mouse per controllare il vostro mestiere";
		case Globals.LanguageType.Russian:
			return "Используйте W, S, A, D или использовать мышь, чтобы управлять свое ремесло";
		case Globals.LanguageType.Chinese:
			return "使用W，S，A，D或使用鼠标来控制你的手艺";
		case Globals.LanguageType.Korean:
			return "W, S, A, D를 사용하거나 기술을 제어하기 위해 마우스를 사용";
		case Globals.LanguageType.Japanese:
			return "W、S、A、Dを使用するか、あなたの工芸品を制御するために、マウスを使用";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Touch-screen control hint, the counterpart of C1L1BM. It returns text only by language and
	/// does not check the input device.
	/// </summary>
	public static string C1L1BMMobile()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Tap the screen to control your craft";
		case Globals.LanguageType.French:
			return "Tapez sur l'écran pour contrôler votre métier";
		case Globals.LanguageType.German:
			return "Tippen Sie auf den Bildschirm, um Ihr Handwerk zu steuern";
		case Globals.LanguageType.Spanish:
			return "Toque a la pantalla para controlar su embarcación";
		case Globals.LanguageType.Italian:
			return "Toccare per lo schermo per controllare il vostro mestiere";
		case Globals.LanguageType.Russian:
			return "Нажмите на экран, чтобы контролировать свое ремесло";
		case Globals.LanguageType.Chinese:
			return "点击屏幕来控制你的手艺";
		case Globals.LanguageType.Korean:
			return "당신의 기술을 제어 할 수있는 화면을 탭";
		case Globals.LanguageType.Japanese:
			return "あなたの工芸品を制御するための画面にタップ";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Keyboard hint for using the special ability. AbilityTutM is the touch counterpart, and which
	/// one appears depends on the caller.
	/// </summary>
	public static string AbilityTut()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Press space bar to use your special ability";
		case Globals.LanguageType.French:
			return "Appuyez sur la barre d'espace pour utiliser votre capacité spéciale";
		case Globals.LanguageType.German:
			return "Drücken Sie die Leertaste Ihre besondere Fähigkeit zu verwenden,";
		case Globals.LanguageType.Spanish:
			return "Pulsa barra espaciadora para usar su habilidad especial";
		case Globals.LanguageType.Italian:
			return "Premere la barra spaziatrice per usare la vostra capacità speciale";
		case Globals.LanguageType.Russian:
			return "Нажмите пробел, чтобы использовать специальные способности";
		case Globals.LanguageType.Chinese:
			return "按空格键使用您的特殊能力";
		case Globals.LanguageType.Korean:
			return "를 눌러 스페이스 바를 당신의 특별한 능력을 사용합니다";
		case Globals.LanguageType.Japanese:
			return "スペースキーを押しあなたの特殊能力を使用するには";
		default:
			return string.Empty;
		}		
	}
	
	/// <summary>
	/// Touch hint for the special ability, pointing to a bar at the bottom of the screen. It pairs
	/// with AbilityTut.
	/// </summary>
	public static string AbilityTutM()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Tap ability bar at the bottom to use your special ability";
		case Globals.LanguageType.French:
			return "Appuyez sur la barre de capacité en bas pour utiliser votre capacité spéciale";
		case Globals.LanguageType.German:
			return "Tippen Fähigkeit Leiste am unteren Rand Ihre besondere Fähigkeit zu verwenden";
		case Globals.LanguageType.Spanish:
			return "Pulse en la barra en la parte inferior capacidad para utilizar su habilidad especial";
		case Globals.LanguageType.Italian:
			return "Tap Bar capacità in basso per usare la vostra abilità speciale";
		case Globals.LanguageType.Russian:
			return "Нажмите способность панели в нижней части, чтобы использовать специальные способности";
		case Globals.LanguageType.Chinese:
			return "轻按能力吧底部使用您的特殊能力";
		case Globals.LanguageType.Korean:
			return "당신의 특별한 능력을 사용하기 위해 하단에 기능 표시 줄을 누릅니다";
		case Globals.LanguageType.Japanese:
			return "あなたの特殊能力を使用するために下部にある能力のバーをタップします";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Warning text about radar signatures ahead. It is a full sentence in each language, returned
	/// whole with no value appended.
	/// </summary>
	public static string C1L4BM()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "We have detected some unusual radar signatures up ahead, be careful";
		case Globals.LanguageType.French:
			return "Nous avons détecté que certaines signatures radar inhabituelles jusqu'à l'avant, soyez prudent";
		case Globals.LanguageType.German:
			return "Wir haben einige ungewöhnliche Radarsignaturen vor ihnen erkannt, darauf achten";
		case Globals.LanguageType.Spanish:
			return "Hemos detectado que algunas firmas de radar inusuales adelante, tener cuidado";
		case Globals.LanguageType.Italian:
			return "Abbiamo rilevato alcune firme del radar insoliti avanti, stare attenti";
		case Globals.LanguageType.Russian:
			return "Мы обнаружили некоторые необычные подписи радиолокационных впереди, будьте осторожны";
		case Globals.LanguageType.Chinese:
			return "我们已经发现了一些不寻常的雷达信号前方，要小心";
		case Globals.LanguageType.Korean:
			return "우리가 앞서 몇 가지 특이한 레이더 서명을 감지 한주의";
		case Globals.LanguageType.Japanese:
			return "私たちは、アップ先にいくつかの異常なレーダーの署名を検出し、注意してください";
		default:
			return string.Empty;
		}		
	}

	/// <summary>
	/// Warning text about an incoming fast craft. The faction name "Remancian" is kept in Latin
	/// letters inside every translation.
	/// </summary>
	public static string C1L5BM()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "High speed, unknown craft is tearing through the Remancian forces and heading your way";
		case Globals.LanguageType.French:
			return "Haute vitesse, engin inconnu déchire à travers les forces Remancian et se dirigeant votre chemin";
		case Globals.LanguageType.German:
			return "Hohe Geschwindigkeit, unbekannten Handwerk wird durch die Remancian Kräfte reißen und Überschrift Weg";
		case Globals.LanguageType.Spanish:
			return "Alta velocidad, nave desconocida está desgarrando a través de las fuerzas Remancian y se dirige hacia usted";
		case Globals.LanguageType.Italian:
			return "Ad alta velocità, mestiere sconosciuto sta lacerando attraverso le forze Remancian e voce la tua strada";
		case Globals.LanguageType.Russian:
			return "Высокая скорость, неизвестно транспортные средства разрывает через Remancian сил и возглавляет ваш путь";
		case Globals.LanguageType.Chinese:
			return "高速，未知的工艺是通过Remancian力量撕裂和标题用自己的方式";
		case Globals.LanguageType.Korean:
			return "고속, 알 공예 Remancian 힘을 찢어와 방법을 향하고있다";
		case Globals.LanguageType.Japanese:
			return "高速、未知のクラフトはRemancian力を切り裂いて、あなたの方法を見出しされます";
		default:
			return string.Empty;
		}
	}
		
	/// <summary>
	/// Message saying weapon systems are offline and rebooting. It holds no timer or count, so any
	/// remaining time has to be added by the caller.
	/// </summary>
	public static string BMEMPActive()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Weapon Systems Offline: System Rebooting";
		case Globals.LanguageType.French:
			return "Systèmes d'armes Offline: Système de redémarrage";
		case Globals.LanguageType.German:
			return "Waffensysteme Offline: Systemstarts";
		case Globals.LanguageType.Spanish:
			return "Sistemas de Armas Desconectado: reiniciar sistema";
		case Globals.LanguageType.Italian:
			return "Sistemi d'Arma Offline: Riavvio del sistema";
		case Globals.LanguageType.Russian:
			return "Weapon Systems в сети: Перезагрузка системы";
		case Globals.LanguageType.Chinese:
			return "武器系统脱机：重启系统";
		case Globals.LanguageType.Korean:
			return "무기 시스템 오프라인 : 시스템 재부팅";
		case Globals.LanguageType.Japanese:
			return "武器システムオフライン：システムの再起動";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Maps an ID from 0 to 5 to a label prefix: 0 overseer status, 1 overseer, 2 enemy base, 3
	/// enemy flagship, 4 mothership, 5 reactor shielding. Any other ID returns string.Empty at
	/// once, without reading Globals.Language. For ID 3 in Italian the result is "Nemico Flagship:
	/// ".
	/// </summary>
	public static string GetDisplayedNPCName(int ID)
	{
		// Outer switch on ID, inner switch on language. Every inner path returns, so no ID case
		// falls through into the next.
		switch(ID)
		{
		case 0:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Overseer Status:";
			case Globals.LanguageType.French:
				return "Statut Surveillant:";
			case Globals.LanguageType.German:
				return "Aufseher Status:";
			case Globals.LanguageType.Spanish:
				return "Estado del Capataz:";
			case Globals.LanguageType.Italian:
				return "Stato Overseer:";
			case Globals.LanguageType.Russian:
				return "Надзиратель Статус:";
			case Globals.LanguageType.Chinese:
				return "巡察状态：";
			case Globals.LanguageType.Korean:
				return "감독관 상태 :";
			case Globals.LanguageType.Japanese:
				return "監督ステータス：";
			default:
				return string.Empty;
			}
		case 1:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Overseer: ";
			case Globals.LanguageType.French:
				return "Surveillant:";
			case Globals.LanguageType.German:
				return "Aufseher:";
			case Globals.LanguageType.Spanish:
				return "Capataz:";
			case Globals.LanguageType.Italian:
				return "Overseer:";
			case Globals.LanguageType.Russian:
				return "Надзиратель:";
			case Globals.LanguageType.Chinese:
				return "监工：";
			case Globals.LanguageType.Korean:
				return "감독:";
			case Globals.LanguageType.Japanese:
				return "監督：";
			default:
				return string.Empty;
			}
		// The enemy base label has text only in English. Every other listed language, and the
		// default, returns string.Empty.
		case 2:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Enemy Base: ";
			case Globals.LanguageType.French:
				return string.Empty;
			case Globals.LanguageType.German:
				return string.Empty;
			case Globals.LanguageType.Spanish:
				return string.Empty;
			case Globals.LanguageType.Italian:
				return string.Empty;
			case Globals.LanguageType.Russian:
				return string.Empty;
			case Globals.LanguageType.Chinese:
				return string.Empty;
			case Globals.LanguageType.Korean:
				return string.Empty;
			case Globals.LanguageType.Japanese:
				return string.Empty;
			default:
				return string.Empty;
			}
		case 3:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Enemy Flagship: ";
			case Globals.LanguageType.French:
				return "Enemy phare: ";
			case Globals.LanguageType.German:
				return "Feind Flaggschiff: ";
			case Globals.LanguageType.Spanish:
				return "Enemigo emblemática: ";
			case Globals.LanguageType.Italian:
				return "Nemico Flagship: ";
			case Globals.LanguageType.Russian:
				return "Враг Флагман: ";
			case Globals.LanguageType.Chinese:
				return "敌人旗舰：";
			case Globals.LanguageType.Korean:
				return "적 대표: ";
			case Globals.LanguageType.Japanese:
				return "敵のフラッグシップ：";
			default:
				return string.Empty;
			}
		// English, French, German, Spanish, Italian and Russian all return the English
		// "Mothership: "; only Chinese, Korean and Japanese translate it.
		case 4:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Mothership: ";
			case Globals.LanguageType.French:
				return "Mothership: ";
			case Globals.LanguageType.German:
				return "Mothership: ";
			case Globals.LanguageType.Spanish:
				return "Mothership: ";
			case Globals.LanguageType.Italian:
				return "Mothership: ";
			case Globals.LanguageType.Russian:
				return "Mothership: ";
			case Globals.LanguageType.Chinese:
				return "母舰： ";
			case Globals.LanguageType.Korean:
				return "모선: ";
			case Globals.LanguageType.Japanese:
				return "マザー：";
			default:
				return string.Empty;
			}
		case 5:
			switch(Globals.Language)
			{
			case Globals.LanguageType.English:
				return "Reactor Shielding: ";
			case Globals.LanguageType.French:
				return "réacteur Blindage: ";
			case Globals.LanguageType.German:
				return "Reactor Abschirmung: ";
			case Globals.LanguageType.Spanish:
				return "Reactor Blindaje: ";
			case Globals.LanguageType.Italian:
				return "Reattore schermatura: ";
			case Globals.LanguageType.Russian:
				return "защиты реакторов: ";
			case Globals.LanguageType.Chinese:
				return "反应堆屏蔽: ";
			case Globals.LanguageType.Korean:
				return "원자로 차폐: ";
			case Globals.LanguageType.Japanese:
				return "原子炉のシールド: ";
			default:
				return string.Empty;
			}
		// IDs below 0 or above 5 end here.
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip for sorting by value, the first of three sort tooltips (value, type and rarity),
	/// each its own method.
	/// </summary>
	public static string GetSortTooltipValue()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Sort by item Value";
		case Globals.LanguageType.French:
			return "Trier par article Valeur";
		case Globals.LanguageType.German:
			return "Sortieren nach Option Wert";
		case Globals.LanguageType.Spanish:
			return "Ordenar por Valor tema";
		case Globals.LanguageType.Italian:
			return "Ordina per voce Valore";
		case Globals.LanguageType.Russian:
			return "Сортировать по Наименование Значение";
		case Globals.LanguageType.Chinese:
			return "排序项值";
		case Globals.LanguageType.Korean:
			return "항목 값을 기준으로 정렬";
		case Globals.LanguageType.Japanese:
			return "アイテムの値で並べ替え";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip for sorting by item type. It is a plain phrase with no separator, like the other two
	/// sort tooltips.
	/// </summary>
	public static string GetSortTooltipType()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Sort by item Type";
		case Globals.LanguageType.French:
			return "Trier par type article";
		case Globals.LanguageType.German:
			return "Sortiert nach Artikel-Typ";
		case Globals.LanguageType.Spanish:
			return "Ordenar por Tipo de artículo";
		case Globals.LanguageType.Italian:
			return "Ordina per voce Type";
		case Globals.LanguageType.Russian:
			return "Сортировать по Тип элемента";
		case Globals.LanguageType.Chinese:
			return "排序项类型";
		case Globals.LanguageType.Korean:
			return "항목 유형을 기준으로 정렬";
		case Globals.LanguageType.Japanese:
			return "アイテムの種類で並べ替え";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip for sorting by rarity. Its wording is independent of the tier names returned by
	/// GetToolTipRarity1 to GetToolTipRarity5.
	/// </summary>
	public static string GetSortTooltipRarity()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Sort by item Rarity";
		case Globals.LanguageType.French:
			return "Trier par article Rareté";
		case Globals.LanguageType.German:
			return "Sortiert nach Artikel Rarität";
		case Globals.LanguageType.Spanish:
			return "Ordenar por artículo Rareza";
		case Globals.LanguageType.Italian:
			return "Ordina per voce Rarità";
		case Globals.LanguageType.Russian:
			return "Сортировать по ст Редкость";
		case Globals.LanguageType.Chinese:
			return "排序项稀有度";
		case Globals.LanguageType.Korean:
			return "항목 희귀 정렬";
		case Globals.LanguageType.Japanese:
			return "アイテムの希少で並べ替え";
		default:
			return string.Empty;
		}
	}
			
	/// <summary>
	/// Tooltip for buying the selected item, paired with GetTooltipSell for the opposite action.
	/// </summary>
	public static string GetTooltipBuy()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Buy Selected";
		case Globals.LanguageType.French:
			return "Acheter sélectionné";
		case Globals.LanguageType.German:
			return "kaufen Ausgewählte";
		case Globals.LanguageType.Spanish:
			return "Comprar seleccionados";
		case Globals.LanguageType.Italian:
			return "Acquista selezionato";
		case Globals.LanguageType.Russian:
			return "Купить выбранные";
		case Globals.LanguageType.Chinese:
			return "购买选择";
		case Globals.LanguageType.Korean:
			return "주문 선정";
		case Globals.LanguageType.Japanese:
			return "購入選択";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip for selling the selected item. GetTooltipSellAll covers selling everything.
	/// </summary>
	public static string GetTooltipSell()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Sell Selected";
		case Globals.LanguageType.French:
			return "vendre sélectionné";
		case Globals.LanguageType.German:
			return "Verkaufen Ausgewählte";
		case Globals.LanguageType.Spanish:
			return "Vender seleccionada";
		case Globals.LanguageType.Italian:
			return "Vendi selezionato";
		case Globals.LanguageType.Russian:
			return "Продам Избранные";
		case Globals.LanguageType.Chinese:
			return "卖出选择";
		case Globals.LanguageType.Korean:
			return "판매 선정";
		case Globals.LanguageType.Japanese:
			return "売り選択";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Tooltip for selling everything, the broader counterpart of GetTooltipSell.
	/// </summary>
	public static string GetTooltipSellAll()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Sell All";
		case Globals.LanguageType.French:
			return "Tout vendre";
		case Globals.LanguageType.German:
			return "Alles verkaufen";
		case Globals.LanguageType.Spanish:
			return "Vender todo";
		case Globals.LanguageType.Italian:
			return "Vendere tutto";
		case Globals.LanguageType.Russian:
			return "Продать все";
		case Globals.LanguageType.Chinese:
			return "卖掉所有";
		case Globals.LanguageType.Korean:
			return "모든 판매";
		case Globals.LanguageType.Japanese:
			return "すべての販売";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Returns a status label, "Status:" in English. The colon is the last character in each
	/// branch, with no trailing space.
	/// </summary>
	public static string GetGameUIHealth()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Status:";
		case Globals.LanguageType.French:
			return "Statut:";
		case Globals.LanguageType.German:
			return "Status:";
		case Globals.LanguageType.Spanish:
			return "Estado:";
		case Globals.LanguageType.Italian:
			return "Stato:";
		case Globals.LanguageType.Russian:
			return "Состояние:";
		case Globals.LanguageType.Chinese:
			return "条件：";
		case Globals.LanguageType.Korean:
			return "조건:";
		case Globals.LanguageType.Japanese:
			return "状態：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Standalone readiness word with no colon. The GetGUIAbility3 to GetGUIAbility8 prefixes, by
	/// contrast, end in a colon so something can follow them.
	/// </summary>
	public static string GetGUIAbilityReady()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Ready";
		case Globals.LanguageType.French:
			return "Prêt";
		case Globals.LanguageType.German:
			return "Bereit";
		case Globals.LanguageType.Spanish:
			return "Listo";
		case Globals.LanguageType.Italian:
			return "Preparato";
		case Globals.LanguageType.Russian:
			return "Доступный";
		case Globals.LanguageType.Chinese:
			return "准备";
		case Globals.LanguageType.Korean:
			return "준비된";
		case Globals.LanguageType.Japanese:
			return "利用可能";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// EMP ability prefix. Every listed language returns "EMP: " unchanged. The GetGUIAbility
	/// numbering starts at 3 and runs to 8, the same numbers as GetToolTipGenerator3 to
	/// GetToolTipGenerator8.
	/// </summary>
	public static string GetGUIAbility3()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "EMP: ";
		case Globals.LanguageType.French:
			return "EMP: ";
		case Globals.LanguageType.German:
			return "EMP: ";
		case Globals.LanguageType.Spanish:
			return "EMP: ";
		case Globals.LanguageType.Italian:
			return "EMP: ";
		case Globals.LanguageType.Russian:
			return "EMP: ";
		case Globals.LanguageType.Chinese:
			return "EMP: ";
		case Globals.LanguageType.Korean:
			return "EMP: ";
		case Globals.LanguageType.Japanese:
			return "EMP: ";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Shield boost ability prefix. It is a shorter form of the name given by GetToolTipGenerator4.
	/// </summary>
	public static string GetGUIAbility4()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Boost: ";
		case Globals.LanguageType.French:
			return "Bouclier Renforcer:";
		case Globals.LanguageType.German:
			return "Schild-Boost:";
		case Globals.LanguageType.Spanish:
			return "Escudo Aumentar:";
		case Globals.LanguageType.Italian:
			return "Scudo Boost:";
		case Globals.LanguageType.Russian:
			return "Щит Повышение:";
		case Globals.LanguageType.Chinese:
			return "盾提升：";
		case Globals.LanguageType.Korean:
			return "쉴드 부스트 :";
		case Globals.LanguageType.Japanese:
			return "シールドブースト：";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Defence drones ability prefix, with text in every listed language, like
	/// GetToolTipGenerator5.
	/// </summary>
	public static string GetGUIAbility5()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Defence Drones: ";
		case Globals.LanguageType.French:
			return "Défense Drones:";
		case Globals.LanguageType.German:
			return "Abwehr Drones:";
		case Globals.LanguageType.Spanish:
			return "Defensa Drones:";
		case Globals.LanguageType.Italian:
			return "Difesa Droni:";
		case Globals.LanguageType.Russian:
			return "Защита Дроны:";
		case Globals.LanguageType.Chinese:
			return "国防部无人机：";
		case Globals.LanguageType.Korean:
			return "국방 드론 :";
		case Globals.LanguageType.Japanese:
			return "防衛ドローン：x";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Assault drones ability prefix. Unlike GetToolTipGenerator6, which has text only in English,
	/// it returns a translation for every listed language.
	/// </summary>
	public static string GetGUIAbility6()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Assualt Drones: ";
		case Globals.LanguageType.French:
			return "Drones d'assaut: ";
		case Globals.LanguageType.German:
			return "Sturm Drohnen: ";
		case Globals.LanguageType.Spanish:
			return "Drones Asalto: ";
		case Globals.LanguageType.Italian:
			return "Assalto Drones: ";
		case Globals.LanguageType.Russian:
			return "Штурмовые Дроны: ";
		case Globals.LanguageType.Chinese:
			return "攻击无人机：";
		case Globals.LanguageType.Korean:
			return "폭행 드론 : ";
		case Globals.LanguageType.Japanese:
			return "アサルトドローン：";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Shield drones ability prefix, with text in all nine languages, unlike GetToolTipGenerator7.
	/// </summary>
	public static string GetGUIAbility7()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Shield Drones: ";
		case Globals.LanguageType.French:
			return "Drones d'Bouclier: ";
		case Globals.LanguageType.German:
			return "Schild Drohnen:";
		case Globals.LanguageType.Spanish:
			return "Drones Escudo: ";
		case Globals.LanguageType.Italian:
			return "Scudo Drones: ";
		case Globals.LanguageType.Russian:
			return "Щит Дроны: ";
		case Globals.LanguageType.Chinese:
			return "盾无人机： ";
		case Globals.LanguageType.Korean:
			return "실드 드론 : ";
		case Globals.LanguageType.Japanese:
			return "シールドドローン：";
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Incineration field ability prefix, the highest-numbered ability label. It has text in all
	/// nine languages, while GetToolTipGenerator8 has text only in English.
	/// </summary>
	public static string GetGUIAbility8()
	{
		switch(Globals.Language)
		{
		case Globals.LanguageType.English:
			return "Incineration Field: ";
		case Globals.LanguageType.French:
			return "Incinération Zone: ";
		case Globals.LanguageType.German:
			return "Verbrennung Gebiet: ";
		case Globals.LanguageType.Spanish:
			return "Área Incineración: ";
		case Globals.LanguageType.Italian:
			return "Incenerimento Area: ";
		case Globals.LanguageType.Russian:
			return "Сжигание поле: ";
		case Globals.LanguageType.Chinese:
			return "焚烧场：";
		case Globals.LanguageType.Korean:
			return "소각 분야 : ";
		case Globals.LanguageType.Japanese:
			return "焼却場：";
		default:
			return string.Empty;
		}
	}
}
