// Does Unity's part: builds the scene once, then runs one frame for each argument.
using System;
using System.Globalization;
using UnityEngine;

public class Scene
{
	/// <summary>
	/// Each GameObject constructor adds itself to a static list, so GameObject.Find can reach these
	/// three by name.
	/// </summary>
	GameObject wand = new GameObject("wand"), sound = new GameObject("sound"), back = new GameObject("back");
	GameObject[] objects;

	public Scene()
	{
		wand.AddComponent<UISprite>().spriteName = "wand";
		wand.AddComponent<ObjectBehavior>();
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundOfWand>();
		AudioClip[] sounds = sound.AddComponent<audioStorage>().sounds;
		// Fills the array audioStorage already holds; i = 0 gives "spell_01".
		for (int i = 0; i < sounds.Length; i++) sounds[i] = new AudioClip { name = "spell_0" + (i + 1) };
		back.AddComponent<UISprite>().spriteName = "Back_01";
		back.AddComponent<back_change>();
		objects = new[] { wand, sound, back };
		// Start goes out only after all three objects have all their components, so a Start that
		// looks up another object or component finds it.
		foreach (GameObject g in objects) g.SendMessage("Start");
	}

	// press/release touch the wand, a number is seconds passing, back/engine are button messages, any other word a held key
	public string Frame(string arg)
	{
		// Cleared each frame, so a key counts as held only in the frame of its own argument.
		Input.held = null;
		if (arg == "press" || arg == "release") wand.SendMessage("OnPress", arg == "press");
		else if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) Time.time += seconds;
		else if (arg == "back") back.SendMessage("ChangeBack");
		else if (arg == "engine") sound.SendMessage("PlayEngine");
		else Input.held = arg;
		// Update runs every frame, after the argument's input, in the order wand, sound, back.
		foreach (GameObject g in objects) g.SendMessage("Update");
		AudioSource source = sound.GetComponent<AudioSource>();
		// Invariant formatting keeps a pitch such as 2.35 with a dot; a null clip leaves an empty
		// field.
		return FormattableString.Invariant($"{arg} {wand.GetComponent<UISprite>().spriteName} {back.GetComponent<UISprite>().spriteName} {source.clip?.name} {source.pitch} {source.isPlaying}");
	}

	static void Main(string[] args)
	{
		Scene scene = new Scene();
		foreach (string arg in args)
		{
			Console.WriteLine(scene.Frame(arg));
			// Checked after each printed frame, so arguments after the quitting one never run.
			if (Application.quit)
			{
				Console.WriteLine("quit");
				return;
			}
		}
	}
}
