// Does the Unity player's part, which is not rebuilt: builds what the scene would hold, runs the frame
// loop and clicks the buttons that OnGUI drew, and shows the table as text in place of the renderer.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Table
{
	public Deal deal;

	/// <summary>
	/// Game time that one frame takes.
	/// </summary>
	public float step;

	public Table(int width, int height)
	{
		GameObject.scene.Clear();
		Time.time = 0f;
		Screen.width = width;
		Screen.height = height;
		this.step = 0.05f;
		this.deal = new GameObject("Deal").AddComponent<Deal>();
		// Each object that Deal uses, named after its field.
		foreach (FieldInfo field in typeof(Deal).GetFields())
		{
			if (field.FieldType == typeof(GameObject))
			{
				field.SetValue(this.deal, new GameObject(field.Name));
			}
			else if (field.FieldType == typeof(Transform))
			{
				field.SetValue(this.deal, new GameObject(field.Name).transform);
			}
			else if (field.FieldType.IsSubclassOf(typeof(Component)))
			{
				field.SetValue(this.deal, new GameObject(field.Name).AddComponent(field.FieldType));
			}
			else if (field.FieldType == typeof(GUIStyle))
			{
				GUIStyle style = new GUIStyle();
				style.name = field.Name.Replace("ButtonStyle", string.Empty).Replace("Style", string.Empty);
				style.normal.background = new Texture2D();
				field.SetValue(this.deal, style);
			}
			else if (field.FieldType == typeof(GUISkin) || field.FieldType == typeof(Texture2D))
			{
				field.SetValue(this.deal, Activator.CreateInstance(field.FieldType));
			}
		}
		// The face-down card and the deck are prefabs: assets, not objects of the scene.
		GameObject.scene.Remove(this.deal.blank);
		// The scene's objects start hidden; Deal shows each when it needs it.
		foreach (GameObject gameObject in GameObject.scene)
		{
			gameObject.SetActive(false);
		}
		this.deal.CashText = this.deal.cashText.gameObject;
		this.deal.bounceCashText.AddComponent<iTweenEvent>().tweenName = "cash";
		this.deal.deck = new List<GameObject>();
		for (int value = 2; value <= 11; value++)
		{
			for (int copy = 0; copy < (value == 10 ? 16 : 4); copy++)
			{
				GameObject card = new GameObject("card" + value);
				card.AddComponent<WhatCard>().cardNumber = value;
				GameObject.scene.Remove(card);
				this.deal.deck.Add(card);
			}
		}
	}

	public virtual void Start()
	{
		this.deal.Start();
		this.Frame();
	}

	/// <summary>
	/// One frame: Update, the coroutines that are due, OnGUI. Tells whether a coroutine still waits.
	/// </summary>
	public virtual bool Frame()
	{
		Time.time += this.step;
		this.deal.Update();
		bool pending = MonoBehaviour.RunCoroutines();
		GUI.buttons.Clear();
		this.deal.OnGUI();
		return pending;
	}

	public virtual void Wait(float seconds)
	{
		float end = Time.time + seconds;
		while (Time.time < end)
		{
			this.Frame();
		}
	}

	/// <summary>
	/// Clicks the centre of the first button of that name drawn in the last frame, then lets game time
	/// run on until no coroutine waits. False when no such button is on screen.
	/// </summary>
	public virtual bool Click(string name)
	{
		foreach (KeyValuePair<Rect, string> button in GUI.buttons)
		{
			if (string.Equals(button.Value, name, StringComparison.OrdinalIgnoreCase))
			{
				GUI.click = new Vector3(button.Key.x + button.Key.width / 2f, button.Key.y + button.Key.height / 2f, 0f);
				this.Frame();
				GUI.click = null;
				while (this.Frame())
				{
				}
				// One more frame, so that Update writes what the last coroutine step changed.
				this.Frame();
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The names of the buttons drawn in the last frame, each once.
	/// </summary>
	public virtual List<string> Buttons()
	{
		List<string> names = new List<string>();
		foreach (KeyValuePair<Rect, string> button in GUI.buttons)
		{
			if (!names.Contains(button.Value))
			{
				names.Add(button.Value);
			}
		}
		return names;
	}

	public virtual string Show()
	{
		List<string> lines = new List<string>();
		lines.Add("cash " + this.deal.cashText.text + "   bet " + this.deal.yourBet.text);
		if (this.deal.playerTextMesh.gameObject.active)
		{
			lines.Add("player " + this.deal.playerTextMesh.text + "   dealer " + this.deal.dealerTextMesh.text);
		}
		List<string> cards = new List<string>();
		foreach (GameObject gameObject in GameObject.scene)
		{
			WhatCard card = gameObject.GetComponent<WhatCard>();
			if (card != null)
			{
				cards.Add(gameObject.name + " " + card.cardNumber);
			}
			else if (gameObject.name == "blank")
			{
				cards.Add("blank (face down)");
			}
		}
		if (cards.Count > 0)
		{
			lines.Add("cards: " + string.Join(", ", cards));
		}
		GameObject[] banners = { this.deal.youWinText, this.deal.youLoseText, this.deal.bustedText, this.deal.pushText, this.deal.dBJText, this.deal.pBJText };
		string[] words = { "YOU WIN", "YOU LOSE", "BUSTED", "PUSH", "DEALER BLACKJACK", "BLACKJACK" };
		for (int i = 0; i < banners.Length; i++)
		{
			if (banners[i].active)
			{
				lines.Add("*** " + words[i] + " ***");
			}
		}
		if (this.deal.insurancewrite.active)
		{
			lines.Add("INSURANCE? the dealer shows an ace: Chip5 or Chip10");
		}
		List<string> buttons = this.Buttons();
		if (buttons.Contains("NoThanks"))
		{
			lines.Add("[BONUS SCREEN]");
		}
		else if (buttons.Contains("Watch"))
		{
			lines.Add("[WATCH OVERLAY: out of chips]");
		}
		lines.Add("buttons: " + string.Join(", ", buttons));
		return string.Join(Environment.NewLine, lines);
	}
}
