/*
 * Footer card for the comment list that shows a dash-framed status text: end reached, loading, or
 * any given string.
 */
using UnityEngine;
using UnityEngine.UI;

public class CommentLoadingCard : MonoBehaviour
{
    public Text _text;

    public void SetIsEnd(bool isEnd)
    {
        if (isEnd)
        {
            _text.text = "- 到顶了 -";
        }
        else
        {
            _text.text = "- 加载中 -";
        }
    }

    public void SetAssign(string str)
    {
        _text.text = $"- {str} -";
    }
}
