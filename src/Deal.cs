/*
 * Runs a single-player blackjack table as a Unity component. OnGUI draws the chip and action
 * buttons and turns clicks into bets, hits, doubles, stands and insurance, while the coroutines
 * StartDealing and FinishDealersHand deal from the cards list with a pause before or after each
 * card. Running totals live in playersHand and dealersHand; howManyAces and dealerAces count aces
 * still scored as 11, so CheckSum and CheckDealerSum can lower them. Every outcome method sets
 * Finished and stamps timpdelay, and Update clears the table two seconds later. Cash is written to
 * PlayerPrefs every frame, so it carries over between sessions.
 */
using System;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class Deal : MonoBehaviour
{
	/// <summary>
	/// Defaults for a new component. Unity replaces them with serialized Inspector values where the
	/// scene stores any. Start always overwrites cash, either with 500 on the first run or with the
	/// saved balance.
	/// </summary>
	public Deal()
	{
		this.cards = new System.Collections.Generic.List<GameObject>();
		this.cash = 52000;
		this.prefix = string.Empty;
		this.dPrefix = string.Empty;
		// waitTime is the pause in seconds around each dealt card in both coroutines.
		this.waitTime = 1f;
		this.flicaritTime = 1f;
		// dh2 starts true so FinishDealersHand always tries to give the dealer a second card,
		// provided keepGoing allows it.
		this.dh2 = true;
		this.keepGoing = true;
		this.showDealButton = true;
		this.showSplitButton = true;
		this.timpdelay = 1f;
	}

	/// <summary>
	/// Each sound method loads its clip from Resources by name on every call and plays it on its
	/// own AudioSource. Sounds of different kinds can overlap, while a repeat of the same kind
	/// restarts its source.
	/// </summary>
	public virtual void PlayClickSound()
	{
		this.ClickSource.clip = Resources.Load("button") as AudioClip;
		this.ClickSource.Play();
	}

	public virtual void BetSound()
	{
		this.BetSource.clip = Resources.Load("bet") as AudioClip;
		this.BetSource.Play();
	}

	public virtual void BlackjackSound()
	{
		this.BlackjackSource.clip = Resources.Load("blackjack") as AudioClip;
		this.BlackjackSource.Play();
	}

	public virtual void LoseSound()
	{
		this.LoseSource.clip = Resources.Load("lose") as AudioClip;
		this.LoseSource.Play();
	}

	public virtual void PushSound()
	{
		this.PushSource.clip = Resources.Load("push") as AudioClip;
		this.PushSource.Play();
	}

	public virtual void WinSound()
	{
		this.WinSource.clip = Resources.Load("win") as AudioClip;
		this.WinSource.Play();
	}

	public virtual void DealSound()
	{
		this.DealSource.clip = Resources.Load("card") as AudioClip;
		this.DealSource.Play();
	}

	public virtual void BonusSound()
	{
		this.BonusSource.clip = Resources.Load("bonus") as AudioClip;
		this.BonusSource.Play();
	}

	public virtual void Start()
	{
		print((float)Screen.height / Screen.width);
		// Picks the table layout from the height/width ratio r. If 1.2 < r < 1.4, TableIpad is
		// used. If 1.4 < r < 1.6, TableIphone4 is used. Any other ratio, including exactly 1.4,
		// gives TableIphone with IsIphone set. For example, 1024/768 ≈ 1.33 gives TableIpad,
		// 960/640 = 1.5 gives TableIphone4, and 1136/640 = 1.775 gives TableIphone.
		if ((float)Screen.height / Screen.width <= 1.2f || (float)Screen.height / Screen.width >= 1.4f)
		{
			if ((float)Screen.height / Screen.width <= 1.4f || (float)Screen.height / Screen.width >= 1.6f)
			{
				print("E IPHONE");
				this.IsIphone = true;
				this.TableIpad.SetActive(false);
				this.TableIphone.SetActive(true);
				this.TableIphone4.SetActive(false);
			}
			else
			{
				this.IsIphone = false;
				this.TableIpad.SetActive(false);
				this.TableIphone.SetActive(false);
				this.TableIphone4.SetActive(true);
			}
		}
		else
		{
			this.IsIphone = false;
			this.TableIpad.SetActive(true);
			this.TableIphone.SetActive(false);
			this.TableIphone4.SetActive(false);
		}
		print(this.CashText.transform.position);
		// Only the IsIphone layout moves the cash label left. The other two layouts share one
		// position.
		if (this.IsIphone)
		{
			this.CashText.transform.position = new Vector3(0.7372541f, 3.11f, -5.293941f);
		}
		else
		{
			this.CashText.transform.position = new Vector3(1.013882f, 3.11f, -5.293941f);
		}
		this.blockbuttons = false;
		this.showWatch = false;
		// GetInt returns 0 for a missing key, so the first launch seeds 500 cash and writes a
		// nonzero FirstTime marker so later launches load the saved balance.
		if (PlayerPrefs.GetInt("FirstTime") == 0)
		{
			PlayerPrefs.SetInt("Cash", 500);
			PlayerPrefs.SetInt("FirstTime", 10);
			this.cash = 500;
		}
		else
		{
			this.cash = PlayerPrefs.GetInt("Cash");
			// Below 5, the cheapest chip, no bet can be placed, so the watch overlay is flagged.
			if (this.cash < 5)
			{
				this.showWatch = true;
				this.ShowBonus = true;
			}
		}
		this.showRebetButton = true;
		// Moves any current chip image into LastChipPariat, so Rebet can show it again, and clears
		// the bet spot.
		this.LastChipPariat = this.ChipPariat;
		this.ChipPariat = null;
		this.ChipPariatInsurance = null;
		this.madeBet = false;
		// Fills the draw pile from deck before the first deal.
		this.ResetDeck();
	}

	public virtual void Update()
	{
		// Saves cash every frame, so no bet, payout or refund needs its own save call.
		PlayerPrefs.SetInt("Cash", this.cash);
		// Two seconds after an outcome method stamps timpdelay, the finished round is cleared.
		// Cards and labels are removed, the chip image moves to LastChipPariat for Rebet, and the
		// bonus overlay is allowed again. The stake left cash when chips were placed, so zeroing
		// placeBet keeps only what the outcome method already paid back.
		if (Time.time - this.timpdelay > 2f)
		{
			if (this.Finished)
			{
				this.showRebetButton = true;
				this.placeBet = 0;
				this.DestroyAll();
				this.LastChipPariat = this.ChipPariat;
				this.ChipPariat = null;
				this.ChipPariatInsurance = null;
				this.cash += this.placeBet;
				this.placeBet = 0;
				this.Finished = false;
				this.ShowBonus = true;
			}
		}
		// FinishDealersHand checks keepGoing before each extra dealer card. Because it yields
		// after every card, this line runs in between with the new total. For example, 9 + 8 = 17
		// sets keepGoing false, so the dealer stops.
		if (this.dealersHand >= 17)
		{
			this.keepGoing = false;
		}
		else
		{
			this.keepGoing = true;
		}
		// The TextMesh labels mirror placeBet and cash each frame.
		this.yourBet.text = System.Convert.ToString(this.placeBet);
		this.cashText.text = System.Convert.ToString(this.cash);
	}

	/// <summary>
	/// OnGUI can run more than once per frame, and GUI.Button returns true only on the event that
	/// completes a click. Each button branch therefore acts once per click.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.skin = this.pokerSkin;
		// The chip images are drawn as a base layer. While betting is open, transparent-labelled
		// buttons using the Chip styles are drawn over the same rectangles. Both sides use
		// Screen.width, so chips stay square, for example 96 px on a 640-wide screen.
		GUI.DrawTexture(new Rect(Screen.width * 0.046f, Screen.height * 0.788f, Screen.width * 0.15f, Screen.width * 0.15f), this.Chip5G);
		GUI.DrawTexture(new Rect(Screen.width * 0.231f, Screen.height * 0.8f, Screen.width * 0.15f, Screen.width * 0.15f), this.Chip10G);
		GUI.DrawTexture(new Rect(Screen.width * 0.423f, Screen.height * 0.81f, Screen.width * 0.15f, Screen.width * 0.15f), this.Chip25G);
		GUI.DrawTexture(new Rect(Screen.width * 0.613f, Screen.height * 0.8f, Screen.width * 0.15f, Screen.width * 0.15f), this.Chip50G);
		GUI.DrawTexture(new Rect(Screen.width * 0.8f, Screen.height * 0.788f, Screen.width * 0.15f, Screen.width * 0.15f), this.Chip100G);
		if (this.IsIphone)
		{
			// ChipPariat is the image of the last chip clicked, drawn at the bet spot. Only its
			// height differs between the IsIphone layout and the others.
			GUI.DrawTexture(new Rect(Screen.width * 0.46f, Screen.height * 0.642f, Screen.width * 0.1f, Screen.width * 0.1f), this.ChipPariat);
		}
		else
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.46f, Screen.height * 0.63f, Screen.width * 0.1f, Screen.width * 0.1f), this.ChipPariat);
		}
		// With t = Time.time − flicaritTime, the place-bet prompt shows for t in [0, 0.5), hides
		// until 1, shows until 1.5, hides until 2, then stays visible. Setting flicaritTime
		// therefore makes it blink twice.
		if (Time.time - this.flicaritTime < 0.5f || (Time.time - this.flicaritTime > 1f && Time.time - this.flicaritTime < 1.5f || (Time.time - this.flicaritTime > 2f)))
		{
			this.bouncePlaceBetText.SetActive(true);
		}
		else
		{
			this.bouncePlaceBetText.SetActive(false);
		}
		if (this.showDealButton)
		{
			this.dealRebetText.text = "Deal";
			// blockbuttons is tested after GUI.Button, so the button is still drawn while the
			// bonus overlay is up, but its click is ignored.
			if (GUI.Button(new Rect(Screen.width * 0.73f, Screen.height * 0.93f, Screen.width * 0.22f, Screen.height * 0.065f), string.Empty, this.DealStyle) && !this.blockbuttons)
			{
				this.PlayClickSound();
				// Pressing Deal with nothing bet does nothing in this branch.
				if (this.placeBet > 0)
				{
					// Cards and totals from the previous round are cleared first, because
					// StartDealing adds onto playersHand and dealersHand from zero.
					this.DestroyAll();
					this.StartCoroutine(this.StartDealing());
					this.showDealButton = false;
					this.madeBet = true;
					this.placeBetText.active = false;
					// lastBet is kept for Rebet and for the extra stake when doubling.
					this.lastBet = this.placeBet;
					this.showStandButton = false;
				}
			}
			// In this branch the middle button only plays the click.
			if (GUI.Button(new Rect(Screen.width * 0.39f, Screen.height * 0.93f, Screen.width * 0.3f, Screen.height * 0.065f), string.Empty, this.RebetStyle) && !this.blockbuttons)
			{
				this.PlayClickSound();
			}
			// Clear returns the whole stake to cash and empties the bet spot.
			if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.93f, Screen.width * 0.3f, Screen.height * 0.065f), string.Empty, this.ClearStyle) && !this.blockbuttons)
			{
				this.PlayClickSound();
				this.DestroyAll();
				this.LastChipPariat = this.ChipPariat;
				this.ChipPariat = null;
				this.cash += this.placeBet;
				this.placeBet = 0;
			}
		}
		// Rebet is offered only if cash can cover the last stake. For example, with cash 40 and
		// lastBet 50 the branch is skipped. When both show flags are set, both branches draw at
		// the same rectangles, and the label reads Rebet because it is assigned last.
		if (this.cash > 0 && this.cash >= this.lastBet && this.showRebetButton)
		{
			this.dealRebetText.text = "Rebet";
			if (GUI.Button(new Rect(Screen.width * 0.73f, Screen.height * 0.93f, Screen.width * 0.22f, Screen.height * 0.065f), string.Empty, this.DealStyle) && !this.blockbuttons)
			{
				this.PlayClickSound();
				if (this.placeBet > 0)
				{
					this.DestroyAll();
					this.StartCoroutine(this.StartDealing());
					this.showDealButton = false;
					this.madeBet = true;
					this.placeBetText.active = false;
					this.lastBet = this.placeBet;
					this.showStandButton = false;
				}
				else
				{
					// Pressing Deal with no bet restarts the prompt blink as a hint.
					this.flicaritTime = Time.time;
				}
			}
			// Needs a previous stake, so Rebet has no effect before the first deal.
			if (GUI.Button(new Rect(Screen.width * 0.39f, Screen.height * 0.93f, Screen.width * 0.3f, Screen.height * 0.065f), string.Empty, this.RebetStyle) && this.lastBet > 0 && !this.blockbuttons)
			{
				this.PlayClickSound();
				this.DestroyAll();
				// StartDealing yields before dealing any card, so placeBet and cash set just below
				// are in place before the first card lands.
				this.StartCoroutine(this.StartDealing());
				this.ChipPariat = this.LastChipPariat;
				this.madeBet = true;
				this.placeBetText.active = false;
				this.yourBet.gameObject.active = true;
				this.showRebetButton = false;
				this.showStandButton = false;
				// The last stake is charged only when no chips are on the table. For example,
				// lastBet 25, placeBet 0 and cash 100 become placeBet 25 and cash 75. Chips
				// already placed are dealt as they are.
				if (this.placeBet == 0)
				{
					this.placeBet = this.lastBet;
					this.cash -= this.lastBet;
				}
			}
			if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.93f, Screen.width * 0.3f, Screen.height * 0.065f), string.Empty, this.ClearStyle) && !this.blockbuttons)
			{
				this.PlayClickSound();
				this.DestroyAll();
				this.LastChipPariat = this.ChipPariat;
				this.ChipPariat = null;
				this.cash += this.placeBet;
				this.placeBet = 0;
			}
		}
		// Standing hands control to the dealer and hides every player action.
		if (this.showStandButton && GUI.Button(new Rect(Screen.width * 0.39f, Screen.height * 0.93f, Screen.width * 0.22f, Screen.height * 0.065f), string.Empty, this.StandStyle))
		{
			this.PlayClickSound();
			this.StartCoroutine(this.FinishDealersHand());
			this.showStandButton = false;
			this.showDoubleDown = false;
			this.hideHitButtons = true;
		}
		// Double is offered only while playerHit1 is still true, that is, before any hit. It also
		// needs cash to cover another lastBet.
		if (this.cash >= this.lastBet && this.showDoubleDown && this.playerHit1 && GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.93f, Screen.width * 0.22f, Screen.height * 0.065f), string.Empty, this.Double))
		{
			this.PlayClickSound();
			this.hideHitButtons = true;
			this.showStandButton = false;
			this.showDoubleDown = false;
			GameObject toBeHit = this.DealCard();
			toBeHit.transform.position = this.posHit1.transform.position;
			// The dealt clone is renamed and then looked up by name, and that found object is what
			// DestroyAll later removes.
			toBeHit.name = "double";
			this.doubleDown = GameObject.Find("double");
			int doubleValue = this.doubleDown.GetComponent<WhatCard>().cardNumber;
			// Doubles the stake. For example, a 20 bet becomes placeBet 40 and takes another 20
			// from cash.
			this.placeBet += this.lastBet;
			this.cash -= this.lastBet;
			// An ace is added as 11 and counted, so CheckSum can lower it by 10 if the hand goes
			// over 21.
			if (doubleValue == 11)
			{
				this.howManyAces++;
				this.playersHand += 11;
			}
			else
			{
				this.playersHand += doubleValue;
			}
			this.CheckSum();
			// CheckSum has already settled 21 (PlayerBlackJack) and over 21 (Bust). Only a total
			// below 21 lets the dealer play. For example, 11 plus a doubled 10 pays out without a
			// dealer draw.
			if (this.playersHand < 21)
			{
				this.StartCoroutine(this.FinishDealersHand());
			}
		}
		// The watch overlay covers the screen when the player is flagged as low on cash and the
		// bonus is allowed. Unlike the bonus overlay, it does not set blockbuttons.
		if (this.showWatch && this.ShowBonus)
		{
			GUI.depth = -2;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), this.WatchBackground);
			if (GUI.Button(new Rect(Screen.width * 0.2f, Screen.height * 0.51f, Screen.width * 0.59f, Screen.height * 0.08f), string.Empty, this.WatchButtonStyle))
			{
			}
		}
		if (!this.madeBet && !this.Finished)
		{
			// The prompt is shown whenever the table is waiting for chips.
			this.placeBetText.active = true;
			// Chips are offered only before a deal, not while a result still holds its stake in
			// placeBet, and each chip only while cash covers its value, so betting never takes the
			// balance below zero.
			if (this.cash >= 5 && GUI.Button(new Rect(Screen.width * 0.046f, Screen.height * 0.788f, Screen.width * 0.15f, Screen.width * 0.15f), string.Empty, this.Chip5) && !this.blockbuttons)
			{
				this.BetSound();
				// The bet spot shows only the last chip clicked, not a stack. For example, 5 then
				// 25 gives placeBet 30 with the Chip25 image.
				this.ChipPariat = this.Chip5.normal.background;
				this.yourBet.gameObject.active = true;
				this.placeBet += 5;
				this.cash -= 5;
				// Adding chips shows Deal and hides Rebet, so the new amount is dealt instead of
				// lastBet.
				this.showDealButton = true;
				this.showRebetButton = false;
			}
			if (this.cash >= 10 && GUI.Button(new Rect(Screen.width * 0.231f, Screen.height * 0.8f, Screen.width * 0.15f, Screen.width * 0.15f), string.Empty, this.Chip10) && !this.blockbuttons)
			{
				this.BetSound();
				this.ChipPariat = this.Chip10.normal.background;
				this.yourBet.gameObject.active = true;
				this.placeBet += 10;
				this.cash -= 10;
				this.showDealButton = true;
				this.showRebetButton = false;
			}
			if (this.cash >= 25 && GUI.Button(new Rect(Screen.width * 0.423f, Screen.height * 0.81f, Screen.width * 0.15f, Screen.width * 0.15f), string.Empty, this.Chip25) && !this.blockbuttons)
			{
				this.BetSound();
				this.ChipPariat = this.Chip25.normal.background;
				this.yourBet.gameObject.active = true;
				this.placeBet += 25;
				this.cash -= 25;
				this.showDealButton = true;
				this.showRebetButton = false;
			}
			if (this.cash >= 50 && GUI.Button(new Rect(Screen.width * 0.613f, Screen.height * 0.8f, Screen.width * 0.15f, Screen.width * 0.15f), string.Empty, this.Chip50) && !this.blockbuttons)
			{
				this.BetSound();
				this.ChipPariat = this.Chip50.normal.background;
				this.yourBet.gameObject.active = true;
				this.placeBet += 50;
				this.cash -= 50;
				this.showDealButton = true;
				this.showRebetButton = false;
			}
			if (this.cash >= 100 && GUI.Button(new Rect(Screen.width * 0.8f, Screen.height * 0.788f, Screen.width * 0.15f, Screen.width * 0.15f), string.Empty, this.Chip100) && !this.blockbuttons)
			{
				this.BetSound();
				this.ChipPariat = this.Chip100.normal.background;
				this.yourBet.gameObject.active = true;
				this.placeBet += 100;
				this.cash -= 100;
				this.showDealButton = true;
				this.showRebetButton = false;
			}
		}
		// Insurance reuses the 5 and 10 chip rectangles. BetOnceInsurance allows one insurance bet
		// per round and is cleared by every outcome method.
		if (this.InsuranceBetAvaible)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.76f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.width * 0.1f), this.ChipPariatInsurance);
			if (this.cash >= 5 && !this.BetOnceInsurance && GUI.Button(new Rect(Screen.width * 0.046f, Screen.height * 0.788f, Screen.width * 0.15f, Screen.width * 0.15f), string.Empty, this.Chip5) && !this.BetOnceInsurance)
			{
				this.BetSound();
				this.insurance5 = true;
				this.insurance10 = false;
				this.ChipPariatInsurance = this.Chip5.normal.background;
				this.cash -= 5;
				this.BetOnceInsurance = true;
			}
			if (this.cash >= 10 && !this.BetOnceInsurance && GUI.Button(new Rect(Screen.width * 0.231f, Screen.height * 0.8f, Screen.width * 0.15f, Screen.width * 0.15f), string.Empty, this.Chip10) && !this.BetOnceInsurance)
			{
				this.BetSound();
				this.insurance5 = false;
				this.insurance10 = true;
				this.ChipPariatInsurance = this.Chip10.normal.background;
				this.cash -= 10;
				this.BetOnceInsurance = true;
			}
			// insurancewin is set by FinishDealersHand when the dealer's second card is 10. It
			// pays 10 for a 5 bet or 20 for a 10 bet, stake included. With no insurance bet, both
			// flags are false and nothing is paid.
			if (this.insurancewin)
			{
				print("E BINE SI AICI");
				print(this.insurance5 + " si " + this.insurance10);
				if (this.insurance5)
				{
					print("DAMI 10");
					this.cash += 10;
				}
				if (this.insurance10)
				{
					print("DAMI 20");
					this.cash += 20;
				}
				// Cleared at once, so the payout happens once despite repeated OnGUI calls.
				this.insurancewin = false;
			}
		}
		// hands counts finished rounds. Because outcome methods clear ShowBonus and Update sets it
		// again when the table clears, the overlay appears two seconds after the tenth result. It
		// blocks table buttons until No Thanks resets the count.
		if (this.hands == 10 && this.ShowBonus)
		{
			this.blockbuttons = true;
			// playbonussound is set by every outcome and cleared here, so the bonus sound plays
			// once per overlay appearance rather than on every OnGUI call.
			if (this.playbonussound)
			{
				this.BonusSound();
				this.playbonussound = false;
			}
			GUI.depth = -3;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), this.BonusBackground);
			if (GUI.Button(new Rect(Screen.width * 0.2f, Screen.height * 0.51f, Screen.width * 0.59f, Screen.height * 0.08f), string.Empty, this.WatchButtonStyle))
			{
			}
			if (GUI.Button(new Rect(Screen.width * 0.2f, Screen.height * 0.69f, Screen.width * 0.59f, Screen.height * 0.08f), string.Empty, this.NoThanksStyle))
			{
				this.blockbuttons = false;
				this.PlayClickSound();
				this.ShowBonus = false;
				this.hands = 0;
			}
		}
		// Hits form a chain. Each playerHit flag draws one Hit button at the same rectangle and
		// hands off to the next flag, so one button is live at a time and cards fill posHit1 to
		// posHit4 in order.
		if (!this.hideHitButtons)
		{
			if (this.playerHit1 && GUI.Button(new Rect(Screen.width * 0.73f, Screen.height * 0.93f, Screen.width * 0.22f, Screen.height * 0.065f), string.Empty, this.Hit))
			{
				this.PlayClickSound();
				this.DealSound();
				GameObject toBeHit = this.DealCard();
				toBeHit.transform.position = this.posHit1.transform.position;
				toBeHit.name = "hit1";
				this.playersHitCard1 = GameObject.Find("hit1");
				int playerHitCount1 = this.playersHitCard1.GetComponent<WhatCard>().cardNumber;
				// For example, A + 4 = 15 with one ace, plus a hit of 10, gives 25. CheckSum then
				// lowers it to 15 and the ace count to 0.
				if (playerHitCount1 == 11)
				{
					this.howManyAces++;
					this.playersHand += 11;
				}
				else
				{
					this.playersHand += playerHitCount1;
				}
				this.CheckSum();
				// The handoff is done after CheckSum, so a bust on this card still advances the
				// chain while hideHitButtons hides it.
				this.playerHit1 = false;
				this.playerHit2 = true;
			}
			if (this.playerHit2 && GUI.Button(new Rect(Screen.width * 0.73f, Screen.height * 0.93f, Screen.width * 0.22f, Screen.height * 0.065f), string.Empty, this.Hit))
			{
				this.PlayClickSound();
				this.DealSound();
				GameObject toBeHit = this.DealCard();
				toBeHit.transform.position = this.posHit2.transform.position;
				toBeHit.name = "hit2";
				this.playersHitCard2 = GameObject.Find("hit2");
				int playerHitCount2 = this.playersHitCard2.GetComponent<WhatCard>().cardNumber;
				if (playerHitCount2 == 11)
				{
					this.howManyAces++;
					this.playersHand += 11;
				}
				else
				{
					this.playersHand += playerHitCount2;
				}
				this.CheckSum();
				this.playerHit2 = false;
				this.playerHit3 = true;
			}
			if (this.playerHit3 && GUI.Button(new Rect(Screen.width * 0.73f, Screen.height * 0.93f, Screen.width * 0.22f, Screen.height * 0.065f), string.Empty, this.Hit))
			{
				this.PlayClickSound();
				this.DealSound();
				GameObject toBeHit = this.DealCard();
				toBeHit.transform.position = this.posHit3.transform.position;
				toBeHit.name = "hit3";
				this.playersHitCard3 = GameObject.Find("hit3");
				int playerHitCount3 = this.playersHitCard3.GetComponent<WhatCard>().cardNumber;
				if (playerHitCount3 == 11)
				{
					this.howManyAces++;
					this.playersHand += 11;
				}
				else
				{
					this.playersHand += playerHitCount3;
				}
				this.CheckSum();
				this.playerHit3 = false;
				this.playerHit4 = true;
			}
			if (this.playerHit4 && GUI.Button(new Rect(Screen.width * 0.73f, Screen.height * 0.93f, Screen.width * 0.22f, Screen.height * 0.065f), string.Empty, this.Hit))
			{
				this.PlayClickSound();
				this.DealSound();
				GameObject toBeHit = this.DealCard();
				toBeHit.transform.position = this.posHit4.transform.position;
				toBeHit.name = "hit4";
				this.playersHitCard4 = GameObject.Find("hit4");
				int playerHitCount4 = this.playersHitCard4.GetComponent<WhatCard>().cardNumber;
				if (playerHitCount4 == 11)
				{
					this.howManyAces++;
					this.playersHand += 11;
				}
				else
				{
					this.playersHand += playerHitCount4;
				}
				this.CheckSum();
				this.playerHit4 = false;
				this.playerHit5 = true;
			}
		}
	}

	/// <summary>
	/// Deals player, dealer, player with a waitTime pause before each card and after the last. The
	/// dealer's second position gets a face-down placeholder from Blank.
	/// </summary>
	public virtual System.Collections.IEnumerator StartDealing()
	{
		yield return new WaitForSeconds(this.waitTime);
		this.DealSound();
		GameObject playerFirst = this.DealCard();
		playerFirst.transform.position = this.pPos1.transform.position;
		playerFirst.name = "playerFirst";
		this.playerFirstCard = GameObject.Find("playerFirst");
		int card1Value = this.playerFirstCard.GetComponent<WhatCard>().cardNumber;
		if (card1Value == 11)
		{
			this.howManyAces++;
		}
		this.playersHand += card1Value;
		yield return new WaitForSeconds(this.waitTime);
		this.DealSound();
		GameObject dealerFirst = this.DealCard();
		dealerFirst.transform.position = this.dpos1.transform.position;
		dealerFirst.name = "dealerFirst";
		this.dealerFirstCard = GameObject.Find("dealerFirst");
		print("DASDSADAS" + this.dealerFirstCard.GetComponent<WhatCard>().cardNumber);
		int dCard1 = this.dealerFirstCard.GetComponent<WhatCard>().cardNumber;
		if (dCard1 == 11)
		{
			this.dealerAces++;
		}
		this.dealersHand += dCard1;
		yield return new WaitForSeconds(this.waitTime);
		this.DealSound();
		GameObject playerSecond = this.DealCard();
		playerSecond.transform.position = this.pPos2.transform.position;
		playerSecond.name = "playerSecond";
		this.playerSecondCard = GameObject.Find("playerSecond");
		int card2Value = this.playerSecondCard.GetComponent<WhatCard>().cardNumber;
		if (card2Value == 11)
		{
			this.howManyAces++;
		}
		this.playersHand += card2Value;
		yield return new WaitForSeconds(this.waitTime);
		this.DealSound();
		// Actions are enabled before CheckSum, so a natural 21 found there can hide them again.
		this.showStandButton = true;
		this.showDoubleDown = true;
		this.hideHitButtons = false;
		// A split is offered when both cardNumber values are equal.
		if (card1Value == card2Value)
		{
			this.showSplitButton = true;
			print("these 2 cards are the Same!");
		}
		if (card1Value != card2Value)
		{
			this.showSplitButton = false;
		}
		// Blank reads dealerFirstCard, so it must run after the dealer's first card is stored.
		this.Blank();
		// An opening 11 + 10 reaches 21 here and pays PlayerBlackJack at once.
		this.CheckSum();
		// With one dealer card the total is at most 11, so this only refreshes the dealer label.
		this.CheckDealerSum();
		this.playerTextMesh.text = this.prefix + this.playersHand;
		this.playerTextMesh.gameObject.active = true;
		this.textBackingPlayer.SetActive(true);
		this.dealerTextMesh.text = this.dPrefix + this.dealersHand;
		this.dealerTextMesh.gameObject.active = true;
		this.textBackingDealer.SetActive(true);
		// Enables the first Hit and the Double button.
		this.playerHit1 = true;
	}

	/// <summary>
	/// Puts a face-down placeholder at dpos2. Insurance opens only when the dealer's first card has
	/// cardNumber 11, and then no chip of an earlier round stands.
	/// </summary>
	public virtual void Blank()
	{
		this.blankCard = UnityEngine.Object.Instantiate(this.blank, this.dpos2.transform.position, this.dpos2.transform.rotation) as GameObject;
		this.blankCard.name = "blank";
		if (this.dealerFirstCard.GetComponent<WhatCard>().cardNumber == 11)
		{
			this.insurance5 = false;
			this.insurance10 = false;
			this.InsuranceBetAvaible = true;
			this.insurancewrite.SetActive(true);
		}
	}

	/// <summary>
	/// Removes the placeholder, then deals up to six more cards to dpos2 through dpos7. Each step
	/// is gated by the flag set in the previous step and by keepGoing. The waitTime yield after
	/// each card lets Update recompute keepGoing from the new total.
	/// </summary>
	public virtual System.Collections.IEnumerator FinishDealersHand()
	{
		UnityEngine.Object.Destroy(this.blankCard);
		if (this.dh2 && this.keepGoing)
		{
			this.DealSound();
			GameObject dealer2 = this.DealCard();
			dealer2.transform.position = this.dpos2.transform.position;
			dealer2.name = "dealerSecond";
			this.dealer2Card = GameObject.Find("dealerSecond");
			int dCard2 = this.dealer2Card.GetComponent<WhatCard>().cardNumber;
			if (dCard2 == 11)
			{
				this.dealerAces++;
				this.dealersHand += 11;
			}
			else
			{
				this.dealersHand += dCard2;
			}
			// Only the second dealer card decides the insurance result.
			if (dCard2 == 10)
			{
				print("MERGE");
				this.insurancewin = true;
			}
			else
			{
				print("NU MERGE");
				this.insurancewin = false;
			}
			if (dCard2 == 11 && this.dealersHand == 11)
			{
				this.dealersHand = 12;
			}
			this.CheckDealerSum();
			this.dh3 = true;
			yield return new WaitForSeconds(this.waitTime);
		}
		// dh3 is set only when the second card was dealt, so a skipped step ends the chain.
		if (this.dh3 && this.keepGoing)
		{
			this.DealSound();
			GameObject dealer3 = this.DealCard();
			dealer3.transform.position = this.dpos3.transform.position;
			dealer3.name = "dealer3";
			this.dealer3Card = GameObject.Find("dealer3");
			int dCard3 = this.dealer3Card.GetComponent<WhatCard>().cardNumber;
			if (dCard3 == 11)
			{
				this.dealerAces++;
				this.dealersHand += 11;
			}
			else
			{
				this.dealersHand += dCard3;
			}
			this.CheckDealerSum();
			this.dh4 = true;
			yield return new WaitForSeconds(this.waitTime);
		}
		if (this.dh4 && this.keepGoing)
		{
			this.DealSound();
			GameObject dealer4 = this.DealCard();
			dealer4.transform.position = this.dpos4.transform.position;
			dealer4.name = "dealer4";
			this.dealer4Card = GameObject.Find("dealer4");
			int dCard4 = this.dealer4Card.GetComponent<WhatCard>().cardNumber;
			if (dCard4 == 11)
			{
				this.dealerAces++;
				this.dealersHand += 11;
			}
			else
			{
				this.dealersHand += dCard4;
			}
			this.CheckDealerSum();
			this.dh5 = true;
			yield return new WaitForSeconds(this.waitTime);
		}
		if (this.dh5 && this.keepGoing)
		{
			this.DealSound();
			GameObject dealer5 = this.DealCard();
			dealer5.transform.position = this.dpos5.transform.position;
			dealer5.name = "dealer5";
			this.dealer5Card = GameObject.Find("dealer5");
			int dCard5 = this.dealer5Card.GetComponent<WhatCard>().cardNumber;
			if (dCard5 == 11)
			{
				this.dealerAces++;
				this.dealersHand += 11;
			}
			else
			{
				this.dealersHand += dCard5;
			}
			this.CheckDealerSum();
			this.dh6 = true;
			yield return new WaitForSeconds(this.waitTime);
		}
		if (this.dh6 && this.keepGoing)
		{
			this.DealSound();
			GameObject dealer6 = this.DealCard();
			dealer6.transform.position = this.dpos6.transform.position;
			dealer6.name = "dealer6";
			this.dealer6Card = GameObject.Find("dealer6");
			int dCard6 = this.dealer6Card.GetComponent<WhatCard>().cardNumber;
			if (dCard6 == 11)
			{
				this.dealerAces++;
				this.dealersHand += 11;
			}
			else
			{
				this.dealersHand += dCard6;
			}
			this.CheckDealerSum();
			this.dh7 = true;
			yield return new WaitForSeconds(this.waitTime);
		}
		if (this.dh7 && this.keepGoing)
		{
			this.DealSound();
			GameObject dealer7 = this.DealCard();
			dealer7.transform.position = this.dpos7.transform.position;
			dealer7.name = "dealer7";
			this.dealer7Card = GameObject.Find("dealer7");
			int dCard7 = this.dealer7Card.GetComponent<WhatCard>().cardNumber;
			if (dCard7 == 11)
			{
				this.dealerAces++;
				this.dealersHand += 11;
			}
			else
			{
				this.dealersHand += dCard7;
			}
			this.CheckDealerSum();
		}
		// Runs even if CheckDealerSum already paid a dealer bust. For example, dealer 24 against
		// 18 matches none of GetTotals' conditions, so Win is not paid twice.
		this.GetTotals();
	}

	/// <summary>
	/// Compares the final totals. For example, 19–19 calls Tie, dealer 20 against 18 calls Lose,
	/// and dealer 18 against 20 calls Win. A dealer 21 against any lower total loses for the
	/// player.
	/// </summary>
	public virtual void GetTotals()
	{
		if (this.dealersHand == this.playersHand)
		{
			this.Tie();
		}
		if (this.dealersHand > this.playersHand && this.dealersHand <= 21)
		{
			this.Lose();
		}
		if (this.dealersHand < this.playersHand && this.dealersHand < 21)
		{
			this.Win();
		}
	}

	public virtual void CheckSum()
	{
		// Each ace still counted as 11 can be lowered once by 10. For example, A, 6, 9 = 26 with
		// one ace becomes 16, and the loop stops.
		while (this.playersHand > 21 && this.howManyAces > 0)
		{
			this.howManyAces--;
			this.playersHand -= 10;
		}
		this.playerTextMesh.text = this.prefix + this.playersHand;
		if (this.playersHand > 21)
		{
			this.Bust();
		}
		// Any total of exactly 21 calls PlayerBlackJack, however many cards it took.
		if (this.playersHand == 21)
		{
			this.PlayerBlackJack();
		}
	}

	public virtual void CheckDealerSum()
	{
		// Uses the same ace lowering as CheckSum for the dealer, and a dealer total over 21 pays
		// the player.
		while (this.dealersHand > 21 && this.dealerAces > 0)
		{
			this.dealerAces--;
			this.dealersHand -= 10;
		}
		this.dealerTextMesh.text = this.dPrefix + this.dealersHand;
		if (this.dealersHand > 21)
		{
			this.Win();
		}
	}

	/// <summary>
	/// A bust changes no cash, so the stake taken when betting is lost.
	/// </summary>
	public virtual void Bust()
	{
		this.playbonussound = true;
		this.LoseSound();
		this.insurancewrite.SetActive(false);
		this.BetOnceInsurance = false;
		if (this.cash < 5)
		{
			this.showWatch = true;
		}
		this.hands++;
		print("YOU BUSTED");
		this.timpdelay = Time.time;
		this.Finished = true;
		this.ShowBonus = false;
		this.InsuranceBetAvaible = false;
		this.bustedText.active = true;
		this.bustedCube.active = true;
		this.hideHitButtons = true;
		this.showStandButton = false;
		this.showDoubleDown = false;
		this.madeBet = false;
		this.yourBet.gameObject.active = true;
	}

	public virtual void Win()
	{
		this.playbonussound = true;
		this.WinSound();
		this.insurancewrite.SetActive(false);
		this.BetOnceInsurance = false;
		print("WINNER");
		this.youWinText.active = true;
		this.youWinCube.active = true;
		this.hands++;
		this.InsuranceBetAvaible = false;
		this.timpdelay = Time.time;
		this.Finished = true;
		this.ShowBonus = false;
		// Pays back the stake plus an equal win. For example, a 20 bet adds 40 to cash.
		int scorMare = this.placeBet * 2;
		this.cash += scorMare;
		iTweenEvent.GetEvent(this.bounceCashText, "cash").Play();
		this.madeBet = false;
		this.yourBet.gameObject.active = true;
	}

	public virtual void Lose()
	{
		this.playbonussound = true;
		this.InsuranceBetAvaible = false;
		this.LoseSound();
		this.insurancewrite.SetActive(false);
		this.BetOnceInsurance = false;
		print("You Losttt!!!");
		if (this.cash < 5)
		{
			this.showWatch = true;
		}
		this.hands++;
		this.timpdelay = Time.time;
		this.Finished = true;
		this.ShowBonus = false;
		this.youLoseText.active = true;
		this.youLoseCube.active = true;
		this.madeBet = false;
		this.yourBet.gameObject.active = true;
	}

	public virtual void Tie()
	{
		this.playbonussound = true;
		this.InsuranceBetAvaible = false;
		this.PushSound();
		this.insurancewrite.SetActive(false);
		this.BetOnceInsurance = false;
		this.hands++;
		this.timpdelay = Time.time;
		this.Finished = true;
		this.ShowBonus = false;
		print("It's a Push or Tie");
		this.pushText.active = true;
		this.pushCube.active = true;
		this.madeBet = false;
		this.yourBet.gameObject.active = true;
		// A push returns the stake, placeBet, to cash.
		this.cash += this.placeBet;
	}

	/// <summary>
	/// Pays nothing, so the stake stays lost.
	/// </summary>
	public virtual void DealerBlackJack()
	{
		this.playbonussound = true;
		this.LoseSound();
		this.insurancewrite.SetActive(false);
		if (this.cash < 5)
		{
			this.showWatch = true;
		}
		this.hands++;
		this.timpdelay = Time.time;
		this.Finished = true;
		this.ShowBonus = false;
		print("BLACKJACK");
		this.dBJText.active = true;
		this.dBJCube.active = true;
		this.madeBet = false;
		this.yourBet.gameObject.active = true;
		this.BetOnceInsurance = false;
		this.InsuranceBetAvaible = false;
	}

	public virtual void PlayerBlackJack()
	{
		this.playbonussound = true;
		this.BlackjackSound();
		this.insurancewrite.SetActive(false);
		this.BetOnceInsurance = false;
		this.hands++;
		this.timpdelay = Time.time;
		this.InsuranceBetAvaible = false;
		this.Finished = true;
		this.ShowBonus = false;
		print("YOU THE MAN 21 Blackjack");
		this.pBJText.active = true;
		this.pBJCube.active = true;
		this.hideHitButtons = true;
		this.showStandButton = false;
		this.showDoubleDown = false;
		// Pays 2.5 times the stake, truncated by the int cast. For example, a 5 bet with cash 95
		// gives 95 + 12.5 = 107.5, stored as 107.
		float scorMare = this.placeBet * 2.5f;
		this.cash = (int)(this.cash + scorMare);
		iTweenEvent.GetEvent(this.bounceCashText, "cash").Play();
		this.madeBet = false;
		this.yourBet.gameObject.active = true;
	}

	/// <summary>
	/// Draws without replacement. The pile refills from deck only when empty, so after a refill in
	/// mid-round a card already on the table can appear again. deck must hold at least one card, or
	/// no index is left to draw.
	/// </summary>
	public virtual GameObject DealCard()
	{
		if (this.cards.Count == 0)
		{
			this.ResetDeck();
		}
		// The int overload of Random.Range excludes its upper bound, so the index is always inside
		// the list.
		int randomCard = UnityEngine.Random.Range(0, this.cards.Count);
		// The pile holds prefabs. Each draw clones one, and the caller positions and renames the
		// clone.
		GameObject returnCard = UnityEngine.Object.Instantiate(this.cards[randomCard]) as GameObject;
		this.cards.RemoveAt(randomCard);
		return returnCard;
	}

	public virtual void ResetDeck()
	{
		// Rebuilds the pile as a full copy of deck.
		this.cards.Clear();
		this.cards.AddRange(this.deck);
	}

	/// <summary>
	/// Removes every card object and the placeholder, hides all result labels, and resets the hit
	/// chain, dealer chain, ace counts and totals. A new round must start from these zero values.
	/// </summary>
	public virtual void DestroyAll()
	{
		if (this.playerFirstCard != null)
		{
			UnityEngine.Object.Destroy(this.playerFirstCard);
		}
		if (this.playerSecondCard != null)
		{
			UnityEngine.Object.Destroy(this.playerSecondCard);
		}
		if (this.playersHitCard1 != null)
		{
			UnityEngine.Object.Destroy(this.playersHitCard1);
		}
		if (this.playersHitCard2 != null)
		{
			UnityEngine.Object.Destroy(this.playersHitCard2);
		}
		if (this.playersHitCard3 != null)
		{
			UnityEngine.Object.Destroy(this.playersHitCard3);
		}
		if (this.playersHitCard4 != null)
		{
			UnityEngine.Object.Destroy(this.playersHitCard4);
		}
		if (this.playersHitCard5 != null)
		{
			UnityEngine.Object.Destroy(this.playersHitCard5);
		}
		if (this.dealerFirstCard != null)
		{
			UnityEngine.Object.Destroy(this.dealerFirstCard);
		}
		if (this.dealer2Card != null)
		{
			UnityEngine.Object.Destroy(this.dealer2Card);
		}
		if (this.dealer3Card != null)
		{
			UnityEngine.Object.Destroy(this.dealer3Card);
		}
		if (this.dealer4Card != null)
		{
			UnityEngine.Object.Destroy(this.dealer4Card);
		}
		if (this.dealer5Card != null)
		{
			UnityEngine.Object.Destroy(this.dealer5Card);
		}
		if (this.dealer6Card != null)
		{
			UnityEngine.Object.Destroy(this.dealer6Card);
		}
		if (this.dealer7Card != null)
		{
			UnityEngine.Object.Destroy(this.dealer7Card);
		}
		if (this.blankCard != null)
		{
			UnityEngine.Object.Destroy(this.blankCard);
		}
		if (this.doubleDown != null)
		{
			UnityEngine.Object.Destroy(this.doubleDown);
		}
		this.playerTextMesh.gameObject.active = false;
		this.textBackingPlayer.SetActive(false);
		this.dealerTextMesh.gameObject.active = false;
		this.textBackingDealer.SetActive(false);
		this.youWinText.active = false;
		this.youWinCube.active = false;
		this.youLoseText.active = false;
		this.youLoseCube.active = false;
		this.bustedText.active = false;
		this.bustedCube.active = false;
		this.pushText.active = false;
		this.pushCube.active = false;
		this.dBJText.active = false;
		this.dBJCube.active = false;
		this.pBJText.active = false;
		this.pBJCube.active = false;
		this.playerHit2 = false;
		this.playerHit3 = false;
		this.playerHit4 = false;
		this.playerHit5 = false;
		this.dh3 = false;
		this.dh4 = false;
		this.dh5 = false;
		this.dh6 = false;
		this.dh7 = false;
		this.howManyAces = 0;
		this.dealerAces = 0;
		this.playersHand = 0;
		this.dealersHand = 0;
	}

	public virtual void Main()
	{
	}

	public bool ApplovinAds;

	/// <summary>
	/// The full set of card prefabs, used only to refill cards.
	/// </summary>
	public System.Collections.Generic.List<GameObject> deck;

	/// <summary>
	/// The working draw pile. DealCard removes each card it clones from it.
	/// </summary>
	public System.Collections.Generic.List<GameObject> cards;

	public TextMesh dealRebetText;

	/// <summary>
	/// Stake of the last dealt round, reused by Rebet and Double.
	/// </summary>
	public int lastBet;

	/// <summary>
	/// Chips on the table. They are already taken from cash, and a push or win returns them.
	/// </summary>
	public int placeBet;

	public int cash;

	public TextMesh cashText;

	public TextMesh yourBet;

	public TextMesh PlaceText;

	public GameObject bounceYourBetText;

	public GameObject bounceCashText;

	public GameObject bouncePlaceBetText;

	public GameObject placeBetText;

	public int dealersHand;

	public int playersHand;

	/// <summary>
	/// Finished rounds since the bonus was last dismissed. The bonus overlay opens at 10.
	/// </summary>
	public int hands;

	/// <summary>
	/// Player aces still scored as 11 and available for CheckSum to lower.
	/// </summary>
	public int howManyAces;

	public int dealerAces;

	public Transform dpos1;

	public Transform dpos2;

	public Transform dpos3;

	public Transform dpos4;

	public Transform dpos5;

	public Transform dpos6;

	public Transform dpos7;

	public GameObject blank;

	public Transform pPos1;

	public Transform pPos2;

	public Transform posHit1;

	public Transform posHit2;

	public Transform posHit3;

	public Transform posHit4;

	public Transform posHit5;

	public GameObject textBackingDealer;

	public GameObject textBackingPlayer;

	public TextMesh playerTextMesh;

	public TextMesh dealerTextMesh;

	public string prefix;

	public string dPrefix;

	public float waitTime;

	public float flicaritTime;

	public GameObject dealerFirstCard;

	public GameObject dealer2Card;

	public GameObject dealer3Card;

	public GameObject dealer4Card;

	public GameObject dealer5Card;

	public GameObject dealer6Card;

	public GameObject dealer7Card;

	public GameObject playerFirstCard;

	public GameObject playerSecondCard;

	public GameObject playersHitCard1;

	public GameObject playersHitCard2;

	public GameObject playersHitCard3;

	public GameObject playersHitCard4;

	public GameObject playersHitCard5;

	public bool playerHit1;

	public bool playerHit2;

	public bool playerHit3;

	public bool playerHit4;

	public bool playerHit5;

	public bool flicarePLACE;

	public bool BetOnceInsurance;

	/// <summary>
	/// dh2 to dh7 chain the dealer's draws in FinishDealersHand. Each step sets the next flag, and
	/// DestroyAll clears dh3 to dh7.
	/// </summary>
	public bool dh2;

	public bool dh3;

	public bool dh4;

	public bool dh5;

	public bool dh6;

	public bool dh7;

	public bool showWatch;

	public GameObject blankCard;

	public GameObject youWinText;

	public GameObject youWinCube;

	public GameObject youLoseText;

	public GameObject youLoseCube;

	public GameObject bustedText;

	public GameObject bustedCube;

	public GameObject pushText;

	public GameObject pushCube;

	public GameObject dBJText;

	public GameObject dBJCube;

	public GameObject pBJText;

	public GameObject pBJCube;

	public GameObject insurancewrite;

	public GUISkin pokerSkin;

	/// <summary>
	/// Updated by Update every frame: false once the dealer has 17 or more.
	/// </summary>
	public bool keepGoing;

	public bool showStandButton;

	public bool showDoubleDown;

	public bool showDealButton;

	public bool showRebetButton;

	public bool hideHitButtons;

	public bool madeBet;

	public bool ShowBonus;

	public bool playbonussound;

	/// <summary>
	/// While true, the betting and Deal, Rebet and Clear buttons ignore clicks.
	/// </summary>
	public bool blockbuttons;

	public bool insurancewin;

	public bool insurance5;

	public bool insurance10;

	public GameObject doubleDown;

	public GUIStyle DealStyle;

	public GUIStyle RebetStyle;

	public GUIStyle ClearStyle;

	public GUIStyle StandStyle;

	public GUIStyle Chip5;

	public GUIStyle Chip10;

	public GUIStyle Chip25;

	public GUIStyle Chip50;

	public GUIStyle Chip100;

	public GUIStyle Hit;

	public GUIStyle Play;

	public GUIStyle Double;

	public GUIStyle WatchButtonStyle;

	public GUIStyle ShopStyle;

	public GUIStyle NoThanksStyle;

	public Texture2D Chip5G;

	public Texture2D Chip10G;

	public Texture2D Chip25G;

	public Texture2D Chip50G;

	public Texture2D Chip100G;

	public Texture2D ChipPariat;

	public Texture2D LastChipPariat;

	public Texture2D ChipPariatInsurance;

	public Texture2D WatchBackground;

	public Texture2D BonusBackground;

	/// <summary>
	/// Set by every outcome. Update clears the table once it is true and two seconds have passed
	/// since timpdelay.
	/// </summary>
	public bool Finished;

	public bool showSplitButton;

	public Transform splitCard1Pos;

	public Transform splitCard2Pos;

	public GameObject TableIphone;

	public GameObject TableIphone4;

	public GameObject TableIpad;

	public GameObject CashText;

	public bool IsIphone;

	public AudioSource ClickSource;

	public AudioSource BetSource;

	public AudioSource BlackjackSource;

	public AudioSource LoseSource;

	public AudioSource PushSource;

	public AudioSource WinSource;

	public AudioSource DealSource;

	public AudioSource BonusSource;

	public bool InsuranceBetAvaible;

	/// <summary>
	/// Time.time of the last outcome, used as the start of the two-second delay before the table
	/// clears.
	/// </summary>
	public float timpdelay;
}
