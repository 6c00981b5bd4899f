/*
 * Enumerates box item effects, mostly paired increase and decrease kinds.
 */
using UnityEngine;

public enum BOX_ITEM
{
    LIFE_INCREASE,
    LIFE_DECREASE, 
    FEVER_INCREASE,  
    FEVER_DECREASE,  
    JUDGE_INCREASE,  
    JUDGE_DECREASE,
    GOOGLE_ANNIVERSERY,
}
