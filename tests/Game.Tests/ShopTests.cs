using System.Linq;
using UnityEngine;
using Xunit;

// The Inventory scene: the shop, the equip page and the ship selection.
public class ShopTests
{
	// A saved game in German with credits, reaching the shop from the level select.
	static void Shop(int credits = 5000, int progress = 12)
	{
		Play.Saved("i SavedData 1", "i Language 3", "i Progress " + progress, "i Credits " + credits);
		Play.Do("wait 3.5", "click PlayGer", "click Shop", "wait 0.1");
		Assert.Equal("Inventory", Play.Scene);
	}

	// The centre of a grid cell: the shop's grid on the left, the inventory's on the right.
	static string Cell(bool shop, int index)
	{
		return "click " + ((shop ? 61 : 672) + 78 * (index % 7) + 39) + " " + (108 + 55 * (index / 7) + 27);
	}

	static void Give(int type, int subType, params float[] values)
	{
		foreach (float v in values)
			InvenControl.AddItem(type, subType, 5, 1, 100, v, 1, 1, false);
	}

	[Fact]
	public void BuyingTakesTheValueAndATooDearPurchaseDoesNothing()
	{
		Shop();
		float price = InvenControl.ShopInventory[0, 5];
		Play.Do(Cell(true, 0), "click Buy");
		Assert.Equal(5000 - (int)price, Globals.Credits);
		Assert.Equal(1, InvenControl.InvenTotal);
		Assert.Equal(price, InvenControl.Inventory[0, 5]);
		Assert.True(Play.Drawn("Credits: " + Globals.Credits));

		Globals.Credits = 1;
		Play.Do(Cell(true, 0), "click Buy");
		Assert.Equal(1, Globals.Credits);
		Assert.Equal(1, InvenControl.InvenTotal);
	}

	[Fact]
	public void SellingAddsTheValueAndSellAllEmptiesTheInventory()
	{
		Shop(credits: 0);
		Give(0, 1, 100, 200, 300);
		Play.Do(Cell(false, 1), "click Sell");
		Assert.Equal(200, Globals.Credits);
		Assert.Equal(2, InvenControl.InvenTotal);
		// The cell after the last item holds nothing to select or sell.
		Play.Do(Cell(false, 2), "click Sell");
		Assert.Equal(2, InvenControl.InvenTotal);
		Play.Do("click SellAll");
		Assert.Equal(600, Globals.Credits);
		Assert.Equal(0, InvenControl.InvenTotal);
	}

	[Fact]
	public void AfterScrollingTheItemShownIsTheOneSoldAndFitted()
	{
		Shop(credits: 0);
		Give(0, 1, Enumerable.Range(10, 84).Select(v => (float)v).ToArray());
		// 84 items fill twelve rows, so the ten shown scroll by two rows at most.
		Play.Do("wait 0.1", "scroll -1", "scroll -1", "scroll -1");
		float shown = InvenControl.Inventory[14, 5];
		Play.Do(Cell(false, 0), "click Sell");
		Assert.Equal(shown, Globals.Credits);
		Play.Do("scroll 1");
		// The first visible cell is now the first of the inventory's second row.

		shown = InvenControl.Inventory[7, 5];
		Play.Do("click Equip", Cell(false, 0), "click 141 385");
		Assert.Equal(shown, InvenControl.EquippedItems[0, 5]);
	}

	[Fact]
	public void SortsOrderTheStockAndTheInventory()
	{
		Shop();
		Give(1, 1, 5, 50, 20);
		Give(0, 1, 30);
		Play.Do("click 1020 80");
		float[] values = Enumerable.Range(0, 4).Select(i => InvenControl.Inventory[i, 5]).ToArray();
		Assert.Equal(new float[] { 50, 30, 20, 5 }, values);
		Play.Do("click 1180 80");
		Assert.Equal(0, InvenControl.Inventory[0, 0]);
		// A sale keeps the chosen order, and under the type order the emptied row does not
		// push a hull out of the table.
		Give(0, 1, 10);
		Play.Do("click 1020 80", Cell(false, 0), "click Sell", Cell(false, 0), "click Sell");
		Assert.Equal(new float[] { 20, 10, 5 }, Enumerable.Range(0, 3).Select(i => InvenControl.Inventory[i, 5]).ToArray());
		Play.Do("click 1180 80", Cell(false, 0), "click Sell");
		Assert.Equal(new float[] { 20, 5 }, Enumerable.Range(0, 2).Select(i => InvenControl.Inventory[i, 5]).ToArray());
		Play.Do("click 566 80");
		float[] stock = Enumerable.Range(0, InvenControl.ShopInvenTotal).Select(i => InvenControl.ShopInventory[i, 5]).ToArray();
		Assert.Equal(stock.OrderByDescending(v => v), stock);
	}

	[Fact]
	public void EquippingFitsAnItemOfTheSlotsKindAndAnEmptyClickStrips()
	{
		Shop();
		Give(0, 6, 500);
		Give(1, 2, 400);
		Play.Do("click Equip", Cell(false, 1), "click EmptySlot");
		// A hull does not go into a weapon slot.
		Assert.NotEqual(400, InvenControl.EquippedItems[0, 5]);
		Play.Do(Cell(false, 0), "click 141 385");
		Assert.Equal(500, InvenControl.EquippedItems[0, 5]);
		Assert.Equal(Projectile.ProjType.PlasmaGun, InvenControl.PlayerWeapons[0]);
		Play.Do("click Equip");
		Assert.True(Play.Drawn("Beschädigen:  5"));

		Play.Do("click Equip", "click Equip", "click 141 385");
		Assert.Equal(0, InvenControl.EquippedItems[0, 5]);
	}

	[Fact]
	public void TheArrowsStepThroughTheShipsThatProgressUnlocked()
	{
		Shop(progress: 41);
		Play.Do("click Equip", "click ArrowR");
		Assert.Equal(1, Globals.CurrentShip);
		Assert.Equal(4, InvenControl.PlayerWeaponsTotal);
		Play.Do("click ArrowR", "click ArrowR");
		Assert.Equal(0, Globals.CurrentShip);
		Assert.Equal(3, InvenControl.PlayerWeaponsTotal);
		Play.Do("click ArrowL");
		Assert.Equal(2, Globals.CurrentShip);

		// The plasma ships' free guns, hull and shield are shown as what they are.
		Globals.PlayerProgress = 59;
		Play.Do("click ArrowR");
		Assert.Equal(6, InvenControl.EquippedItems[0, 1]);
		Play.Do("click ArrowR");
		Assert.Equal(new float[] { 6, 6, 1, 2 }, new[] { InvenControl.EquippedItems[0, 1], InvenControl.EquippedItems[1, 1], InvenControl.EquippedItems[6, 0], InvenControl.EquippedItems[7, 0] });
	}

	[Fact]
	public void LeavingSavesAndARestartRestoresTheShopsWork()
	{
		Shop(progress: 41);
		Give(0, 6, 500);
		Give(1, 2, 400, 300);
		Play.Do("click Equip", Cell(false, 0), "click 141 385", "click ArrowR", "click SellAll");
		int credits = Globals.Credits;
		Give(1, 2, 250);
		Play.Do("click PlayGer");
		Assert.Equal("LevelSelect", Play.Scene);
		Assert.Equal(1, PlayerPrefs.GetInt("ShipUnlock4"));

		Play.Start(restart: true);
		Play.Do("wait 3.5", "click PlayGer");
		Assert.Equal(credits, Globals.Credits);
		Assert.Equal(1, Globals.CurrentShip);
		Assert.Equal(500, InvenControl.EquippedItems[0, 5]);
		Assert.Equal(1, InvenControl.InvenTotal);
		Assert.Equal(250, InvenControl.Inventory[0, 5]);
	}
}

public class SaveTests
{
	[Fact]
	public void ASoldItemStaysSoldAfterARestart()
	{
		Play.Saved("i SavedData 1", "i Language 3", "i Progress 12", "i Credits 0");
		Play.Do("wait 3.5", "click PlayGer", "click Shop", "wait 0.1");
		InvenControl.AddItem(1, 2, 5, 1, 100, 400, 1, 1, false);
		InvenControl.AddItem(1, 2, 5, 1, 100, 300, 1, 1, false);
		Play.Do("click PlayGer");

		Play.Start(restart: true);
		Play.Do("wait 3.5", "click PlayGer", "click Shop", "wait 0.1");
		Assert.Equal(2, InvenControl.InvenTotal);
		Play.Do("click SellAll", "click PlayGer");
		Assert.Equal(700, Globals.Credits);

		Play.Start(restart: true);
		Play.Do("wait 3.5", "click PlayGer");
		Assert.Equal(700, Globals.Credits);
		Assert.Equal(0, InvenControl.InvenTotal);
	}
}
