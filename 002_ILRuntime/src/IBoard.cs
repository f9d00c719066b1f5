using DG.Tweening;
using Model;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Contract for anything whose text can be set and read.
/// </summary>
interface IBoard
{
    void SetText(string str);
    string GetText();
}
