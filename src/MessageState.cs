using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Message box results. With no explicit values, OK is 0 and CLOSED is 6.
/// </summary>
public enum MessageState { OK, YES, NO, RATED, REMIND, DECLINED, CLOSED };
