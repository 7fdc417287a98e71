using Google2u;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The balloon in which the customer at the counter says a line.
/// </summary>
public class NpcDialogueBalloon : MonoBehaviour
{
    public Text text;

    public void EnableBalloon(int clientId)
    {
        Generic_LinesRow line = Generic_Lines.Instance.Rows[UnityEngine.Random.Range(0, Generic_Lines.Instance.Rows.Count)];
        this.text.text = line.GetStringData(LanguageWizard.Language);
    }
}
