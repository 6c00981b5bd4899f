/*
 * Names background choices, then count and default markers.
 */
using UnityEngine;

public enum BACKGROUND
{
    Cherryblossom,
    SpaceAttack,
    Nightmare,
    SexyAnn,
    Buddahandsome,
    RockSprit,
	MiniAnn,
    MaxValue,

    /// <summary>
    /// Eight, one past MaxValue's seven.
    /// </summary>
    Default  = MaxValue + 1,
}
