// The host's scene builders: what Unity would load from the scenes and prefabs that the project
// lacks, built from the game's own classes. Art is a blank placeholder named after its field.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Scenes
{
	static readonly Dictionary<string, Object> placeholders = new Dictionary<string, Object>();

	// A fresh start of the host: the boot scene on a screen of the given size and platform, with
	// the saved prefs kept in the given file.
	public static void Boot(int width, int height, RuntimePlatform platform, string prefsPath)
	{
		EngineLoop.Reset();
		Screen.width = width;
		Screen.height = height;
		Application.platform = platform;
		PlayerPrefs.Open(prefsPath);
		// Unity's Script Execution Order: ships count themselves before the scripts that read the
		// count, and GameOver, which zeroes it, runs last.
		EngineLoop.ExecutionOrder[typeof(ShipHP)] = -100;
		EngineLoop.ExecutionOrder[typeof(GameOver)] = 100;
		EngineLoop.SceneBuilder = Build;
		Build("Boot");
	}

	public static void Build(string name)
	{
		Console.WriteLine("== scene " + name);
		switch (name)
		{
			case "Boot":
				// InvenControl's Start wipes the inventory, so it comes before Globals, whose Start
				// loads the saved data.
				Make("Boot", typeof(InvenControl), typeof(Globals), typeof(RandomNumGen), typeof(GUIStyles),
					typeof(CombatSounds), typeof(MusicHandler), typeof(GUIBanner));
				break;
			case "Language": Menu(typeof(GUILang)); break;
			case "MM":
				Menu(typeof(GUIMM));
				Combat.Showcase();
				break;
			case "Options": Menu(typeof(GUIOptions)); break;
			case "Credits": Menu(typeof(GUICredits)); break;
			case "LevelSelect": Menu(typeof(GUILevelSelect)); break;
			case "Prologue": Menu(typeof(GUIPrologue)); break;
			case "Epilogue": Menu(typeof(GUIEpilogue)); break;
			case "Inventory": Menu(typeof(GUIShop), typeof(GUIToolTip), typeof(ShowRoomShipCreator)); break;
			default:
				if (Combat.IsLevel(name))
					Combat.Build(name);
				else
					Console.WriteLine("No scene named " + name);
				break;
		}
	}

	static GameObject Menu(params Type[] scripts)
	{
		GameObject go = Make(scripts[0].Name, scripts);
		go.AddComponent<AudioSource>();
		go.AddComponent<MenuClick>();
		Wire(go);
		return go;
	}

	// One object in the scene with these components, in this order; its art filled.
	public static GameObject Make(string name, params Type[] components)
	{
		GameObject go = new GameObject(name);
		foreach (Type t in components)
			go.AddComponent(t);
		Wire(go);
		return go;
	}

	// A prefab: an object outside the scene, for Instantiate to copy.
	public static GameObject Prefab(string name, params Type[] components)
	{
		GameObject go = EngineLoop.Prefab(name);
		foreach (Type t in components)
			go.AddComponent(t);
		return go;
	}

	// Fills the fields that the Unity editor would: a component field with the object's own
	// component of that type, the sound prefabs, and every other empty engine-type field with a
	// blank placeholder named after the field.
	public static void Wire(GameObject go)
	{
		foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
		{
			foreach (FieldInfo f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (!typeof(Object).IsAssignableFrom(f.FieldType) || f.GetValue(b) as Object != null)
					continue;
				if (typeof(MonoBehaviour).IsAssignableFrom(f.FieldType) && go.GetComponent(f.FieldType) != null)
					f.SetValue(b, go.GetComponent(f.FieldType));
				else if (f.Name == "SoundObject")
					f.SetValue(b, SoundObject(b is MusicHandler));
				else
					f.SetValue(b, Placeholder(f.FieldType, f.Name, b));
			}
		}
	}

	static GameObject SoundObject(bool music)
	{
		return music ? Prefab("SoundObject", typeof(AudioSource), typeof(MusicGOController))
			: Prefab("SoundObject", typeof(AudioSource), typeof(CleanUp));
	}

	// Art: a blank texture, clip, font or material, or an empty prefab with the engine part the
	// field names; one per field name, type and owner. Effects carry the scripts that the
	// particle option and their clean-up rest on; a pickup floats away.
	static Object Placeholder(Type type, string name, MonoBehaviour owner)
	{
		string key = type.Name + "/" + name + "/" + owner.GetType().Name;
		Object art;
		if (placeholders.TryGetValue(key, out art))
			return art;
		// The scenery and a ship's engines and smoke stay; other effects are short-lived.
		bool lasting = owner is Ambiance || name.StartsWith("Engine") || name.StartsWith("PS");
		if (type == typeof(Texture) || type == typeof(Texture2D) || type == typeof(AudioClip) || type == typeof(Font) || type == typeof(Material))
			art = (Object)Activator.CreateInstance(type);
		else if (type == typeof(GameObject) && owner is PickUp)
			art = Prefab(name, typeof(PickUpFloat));
		else if (type == typeof(GameObject) && owner is Ambiance)
		{
			// The backdrops turn; the outpost drifts past.
			GameObject scenery = Prefab(name);
			if (name == "OutpostFrame")
				scenery.AddComponent<MovementEffect>().bg = true;
			else
				scenery.AddComponent<Spin>().Type = name.Contains("SkyTorus") ? Spin.RotationType.SkyTorus : name == "MothershipST" ? Spin.RotationType.MothershipBG : Spin.RotationType.SpaceTorus;
			art = scenery;
		}
		else if (type == typeof(GameObject))
			art = EngineLoop.Prefab(name);
		else if (type == typeof(ParticleSystem))
		{
			ParticleSystem ps = Prefab(name, typeof(ParticleSystem), typeof(ParticleQuantityControl)).GetComponent<ParticleSystem>();
			ps.emissionRate = 10;
			ps.enableEmission = true;
			if (!lasting)
				ps.gameObject.AddComponent<ParticleCleanUp>();
			// The scenery's generators sit upstream of the drift.
			if (owner is Ambiance)
				ps.gameObject.AddComponent<GeneratorDirectionControl>();
			// A ship's smoke follows it without being its child.
			if (name.StartsWith("PS"))
				ps.gameObject.AddComponent<PseudoParent>().IsParticleSystem = true;
			art = ps;
		}
		else if (type == typeof(Light))
		{
			Light light = Prefab(name, typeof(Light)).GetComponent<Light>();
			light.intensity = 1;
			if (!lasting)
				light.gameObject.AddComponent<ParticleCleanUp>().IsLight = true;
			art = light;
		}
		else
			return null;
		art.name = name;
		placeholders[key] = art;
		return art;
	}
}
