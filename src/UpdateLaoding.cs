/*
 * Shows update progress on a panel: Initial finds a tip label, a percentage label and a slider
 * among the object's children, then UpdateProgress writes the message and value to each one found.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpdateLaoding : MonoBehaviour
{
    private Text tiptext;
    private Text progeressText;
    private Slider slider;

    public UpdateLaoding()
    {
    }

    public void Initial()
    {
        tiptext = this.transform.Find("Text").GetComponent<Text>();
        progeressText = this.transform.Find("progress").GetComponent<Text>();
        slider = this.transform.Find("Slider").GetComponent<Slider>();
    }

    public void UpdateProgress(float progress, string content)
    {
        // The checks skip fields that Initial has not assigned.
        if (tiptext != null)
        {
            tiptext.text = content;
        }
        if (slider != null)
        {
            slider.value = progress;
        }
        
        if(progeressText != null)
        {
            // The percent format multiplies by 100, so 0.4567 shows as 45.67%.
            progeressText.text = progress.ToString("0.00%");
        }
    }
}
