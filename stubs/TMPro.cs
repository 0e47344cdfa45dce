// Stand-in for TextMeshPro's dropdown.
using System.Collections.Generic;

namespace TMPro;

public class TMP_Dropdown
{
    public List<string> options = [];
    public int value;
    public string captionText;
    public void ClearOptions() => options.Clear();
    public void AddOptions(List<string> options) => this.options.AddRange(options);
    /// <summary>
    /// Indexes options without a check, so an empty list throws here, unlike TextMeshPro, which
    /// clamps value and shows a blank caption.
    /// </summary>
    public void RefreshShownValue() => captionText = options[value];
}
