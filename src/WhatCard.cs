using System;
using UnityEngine;

/// <summary>
/// Sits on each card of the deck. cardNumber is the card's value as Deal counts it: 2 to 10, 10 for a
/// face card and 11 for an ace.
/// </summary>
[Serializable]
public class WhatCard : MonoBehaviour
{
	public int cardNumber;
}
