// Each job played through Deal as the example joins it, by clicks on the buttons that OnGUI draws. Engine
// state is static, so the tests are in one class and run one at a time.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The example's table with the cards fixed: before each frame, while deal.cards is empty, the next of
/// draws goes in, so that DealCard picks it.
/// </summary>
public class FixedTable : Table
{
	/// <summary>
	/// Values queued by Press, in the order given; Frame takes them first in, first out, at most
	/// one a frame.
	/// </summary>
	public Queue<int> draws = new Queue<int>();

	/// <summary>
	/// The whole deck, which a test may thin out.
	/// </summary>
	public List<GameObject> prefabs;

	/// <summary>
	/// Copies the full deck before any test thins deal.deck, so a draw can still find a value that
	/// the test has removed from the deck.
	/// </summary>
	public FixedTable(int width, int height) : base(width, height)
	{
		this.prefabs = new List<GameObject>(this.deal.deck);
	}

	public override bool Frame()
	{
		// A value is fed only when deal.cards is empty, and before base.Frame, so that frame's
		// Update and coroutines already see it.
		if (this.deal.cards.Count == 0 && this.draws.Count > 0)
		{
			int value = this.draws.Dequeue();
			// The value must be 2 to 11, as Table built the deck; the first prefab of that value
			// stands for every copy.
			this.deal.cards.Add(this.prefabs.Find(card => card.GetComponent<WhatCard>().cardNumber == value));
		}
		return base.Frame();
	}

	/// <summary>
	/// Queues the draws before clicking, since Click runs frames until no coroutine waits and would
	/// otherwise find no card ready; the assertion fails the test when the button is not drawn.
	/// </summary>
	public virtual void Press(string button, params int[] draws)
	{
		foreach (int value in draws)
		{
			this.draws.Enqueue(value);
		}
		Assert.True(this.Click(button), button + " is not on screen");
	}
}

public class TableTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so each starts with no stored keys; nothing here
	/// calls Save, so the file is never written.
	/// </summary>
	public TableTests()
	{
		PlayerPrefs.DeleteAll();
	}

	/// <summary>
	/// Empties deal.cards after Start, so the queued draws alone decide every card that is dealt.
	/// </summary>
	static FixedTable Open(int width = 640, int height = 1136)
	{
		FixedTable table = new FixedTable(width, height);
		table.Start();
		table.deal.cards.Clear();
		return table;
	}

	/// <summary>
	/// Bets 25 and deals player, dealer, player.
	/// </summary>
	static FixedTable Dealt(int player1, int dealer1, int player2)
	{
		FixedTable table = Open();
		table.Press("Chip25");
		table.Press("Deal", player1, dealer1, player2);
		return table;
	}

	/// <summary>
	/// Ratios 1536/2048 = 0.75, 640/960 ≈ 0.67 and 640/1136 ≈ 0.56: each must show exactly one
	/// table.
	/// </summary>
	[Theory]
	[InlineData(1536, 2048, "TableIpad")]
	[InlineData(640, 960, "TableIphone4")]
	[InlineData(640, 1136, "TableIphone")]
	public void StartPicksTheTableByScreenRatio(int width, int height, string shown)
	{
		Deal deal = Open(width, height).deal;
		foreach (GameObject table in new[] { deal.TableIpad, deal.TableIphone4, deal.TableIphone })
		{
			Assert.Equal(table.name == shown, table.active);
		}
		Assert.Equal(shown == "TableIphone", deal.IsIphone);
	}

	[Fact]
	public void StartSeedsTheFirstBalanceThenReloadsIt()
	{
		// Keys are cleared, so the first balance is 500; a stored 321 is read back, and a stored 3
		// brings up the Watch overlay.
		Assert.Equal("500", Open().deal.cashText.text);
		PlayerPrefs.SetInt("Cash", 321);
		FixedTable later = Open();
		Assert.Equal("321", later.deal.cashText.text);
		Assert.DoesNotContain("Watch", later.Buttons());
		PlayerPrefs.SetInt("Cash", 3);
		Assert.Contains("Watch", Open().Buttons());
	}

	[Fact]
	public void ChipsBetWhatCashCoversAndClearGivesItBack()
	{
		// Stored values go in before Open, since Start reads them.
		PlayerPrefs.SetInt("FirstTime", 10);
		PlayerPrefs.SetInt("Cash", 30);
		FixedTable table = Open();
		// With 30 cash, Chip50 is not drawn; after a 25 chip, 30 - 25 = 5 is left and Chip10 goes
		// too.
		Assert.DoesNotContain("Chip50", table.Buttons());
		table.Press("Deal");
		Assert.Null(GameObject.Find("playerFirst"));
		table.Press("Chip25");
		Assert.Equal(25, table.deal.placeBet);
		Assert.Equal("5", table.deal.cashText.text);
		Assert.DoesNotContain("Chip10", table.Buttons());
		table.Press("Clear");
		Assert.Equal(0, table.deal.placeBet);
		Assert.Equal(30, table.deal.cash);
	}

	[Fact]
	public void DealShowsTwoPlayerCardsAndTheDealersFirstWithABlank()
	{
		FixedTable table = Dealt(10, 7, 5);
		Assert.Equal(10, GameObject.Find("playerFirst").GetComponent<WhatCard>().cardNumber);
		Assert.Equal(5, GameObject.Find("playerSecond").GetComponent<WhatCard>().cardNumber);
		Assert.Equal(7, GameObject.Find("dealerFirst").GetComponent<WhatCard>().cardNumber);
		Assert.NotNull(GameObject.Find("blank"));
		Assert.Equal("15", table.deal.playerTextMesh.text);
		Assert.Equal("7", table.deal.dealerTextMesh.text);
		Assert.Equal(new[] { "Stand", "Double", "Hit" }, table.Buttons());
	}

	[Fact]
	public void ANatural21PaysTwoAndAHalfTimesTruncated()
	{
		FixedTable table = Open();
		table.Press("Chip5");
		// 11 + 10 = 21 on a 5 bet: 500 - 5 + 12 (2.5 × 5 = 12.5, truncated) = 507.
		table.Press("Deal", 11, 7, 10);
		Assert.True(table.deal.pBJText.active);
		Assert.Equal(507, table.deal.cash);
	}

	[Fact]
	public void HitDropsAnAceOver21AndABustKeepsTheStake()
	{
		// 11 + 5 + 10 = 26 drops to 16; another 10 gives 26 with no ace left to drop, so 500 - 25
		// = 475.
		FixedTable table = Dealt(11, 7, 5);
		table.Press("Hit", 10);
		Assert.Equal("16", table.deal.playerTextMesh.text);
		table.Press("Hit", 10);
		Assert.True(table.deal.bustedText.active);
		Assert.Equal(475, table.deal.cash);
		Assert.DoesNotContain("Hit", table.Buttons());
	}

	/// <summary>
	/// The dealer holds 7 + 10 = 17: 19 wins, 16 loses, 17 pushes; in the last case 12 against 7 +
	/// 5 + 10 = 22 wins.
	/// </summary>
	[Theory]
	[InlineData(9, new[] { 10 }, 525)]
	[InlineData(6, new[] { 10 }, 475)]
	[InlineData(7, new[] { 10 }, 500)]
	[InlineData(2, new[] { 5, 10 }, 525)]
	public void StandLetsTheDealerDrawTo17AndSettles(int player2, int[] dealerDraws, int cash)
	{
		FixedTable table = Dealt(10, 7, player2);
		table.Press("Stand", dealerDraws);
		Assert.Empty(table.draws);
		Assert.Empty(table.deal.cards);
		Assert.Equal(cash, table.deal.cash);
	}

	[Fact]
	public void DoubleTakesOneCardAndTheLastBetAgain()
	{
		FixedTable table = Dealt(5, 7, 6);
		// The dealer's second card comes in the same frame as the doubled one.
		table.deal.deck.RemoveAll(card => card.GetComponent<WhatCard>().cardNumber != 10);
		// 5 + 6 + 9 = 20 against 7 + 10 = 17; the stake doubles to 50, so 500 - 50 + 100 = 550.
		table.Press("Double", 9);
		Assert.Equal(20, table.deal.playersHand);
		Assert.Equal(17, table.deal.dealersHand);
		Assert.Equal(550, table.deal.cash);
	}

	[Fact]
	public void AFiveInsuranceChipReturnsTenOnADealerTen()
	{
		// 17 loses 25 to 11 + 10 = 21, and the 5 insurance returns 10: 500 - 25 - 5 + 10 = 480.
		FixedTable table = Dealt(10, 11, 7);
		Assert.True(table.deal.insurancewrite.active);
		table.Press("Chip5");
		table.Press("Stand", 10);
		Assert.True(table.deal.youLoseText.active);
		Assert.Equal(480, table.deal.cash);
	}

	[Fact]
	public void RebetStakesTheLastBetAgainAndDeals()
	{
		// 19 beats 17, giving 525; the wait passes the two-second clearing, and Rebet then stakes
		// 25 again, leaving 500.
		FixedTable table = Dealt(10, 7, 9);
		table.Press("Stand", 10);
		table.Wait(2.5f);
		table.Press("Rebet", 10, 7, 5);
		Assert.Equal(25, table.deal.placeBet);
		Assert.Equal(500, table.deal.cash);
		Assert.Equal("15", table.deal.playerTextMesh.text);
	}

	[Fact]
	public void TheTableClearsTwoSecondsAfterAResult()
	{
		FixedTable table = Open();
		table.Press("Chip5");
		table.Press("Deal", 11, 7, 10);
		// 1.7 s falls short of the two seconds; 0.4 s more goes past them.
		table.Wait(1.7f);
		Assert.True(table.deal.pBJText.active);
		Assert.DoesNotContain("Rebet", table.Buttons());
		// A chip bet now would join the settled stake, which the clearing drops.
		Assert.DoesNotContain("Chip5", table.Buttons());
		table.Wait(0.4f);
		Assert.False(table.deal.pBJText.active);
		Assert.Null(GameObject.Find("playerFirst"));
		Assert.Contains("Rebet", table.Buttons());
	}

	[Fact]
	public void TenHandsBringTheBonusScreenThatBlocksChipsUntilNoThanks()
	{
		FixedTable table = Open();
		// Each of the ten hands is a blackjack, cleared by the 2.5 s wait; afterwards a chip is
		// ignored until NoThanks.
		for (int hand = 0; hand < 10; hand++)
		{
			Assert.DoesNotContain("NoThanks", table.Buttons());
			table.Press("Chip5");
			table.Press("Deal", 11, 7, 10);
			table.Wait(2.5f);
		}
		table.Press("Chip5");
		Assert.Equal(0, table.deal.placeBet);
		table.Press("NoThanks");
		table.Press("Chip5");
		Assert.Equal(5, table.deal.placeBet);
	}

	[Fact]
	public void TheDealersFirstAceDropsBy10Too()
	{
		// 11 + 5 + 8 = 24 drops to 14, and + 5 gives 19, beating the player's 18: 475.
		FixedTable table = Dealt(10, 11, 8);
		table.Press("Stand", 5, 8, 5);
		Assert.Equal(19, table.deal.dealersHand);
		Assert.Equal(475, table.deal.cash);
	}

	[Fact]
	public void AnInsuranceChipOfAnEarlierRoundIsNotPaidAgain()
	{
		// The first round pushes 17 against 11 + 6 and loses the chip, leaving 495; the Rebet
		// stake of 25 is then lost to a dealer blackjack, so 470 shows that no 10 is returned.
		FixedTable table = Dealt(10, 11, 7);
		table.Press("Chip5");
		table.Press("Stand", 6);
		table.Wait(2.5f);
		table.Press("Rebet", 10, 11, 7);
		table.Press("Stand", 10);
		Assert.Equal(470, table.deal.cash);
	}

	[Fact]
	public void ADoubledPushReturnsTheWholeStake()
	{
		// 5 + 6 + 6 = 17 against 7 + 10 = 17 hands back the whole doubled 50.
		FixedTable table = Dealt(5, 7, 6);
		table.deal.deck.RemoveAll(card => card.GetComponent<WhatCard>().cardNumber != 10);
		table.Press("Double", 6);
		Assert.True(table.deal.pushText.active);
		Assert.Equal(500, table.deal.cash);
	}
}
