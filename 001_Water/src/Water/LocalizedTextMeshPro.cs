using UnityEngine;
using TMPro;

namespace Water
{
    /// <summary>
    /// 挂在需要支持本地化的 TextMeshPro UGUI Component 上
    /// </summary>
    [RequireComponent(typeof(TextMeshProUGUI))]
    public class LocalizedTextMeshPro : MonoBehaviour
    {
        /// <summary>
        /// Same lookup as LocalizedText but for TextMeshProUGUI. The authored text, with \r removed
        /// and literal "\n" turned into real newlines, is the key passed to
        /// LocalizedTextData.GetData.
        /// </summary>
        public void Awake()
        {
            TextMeshProUGUI textUI = GetComponent<TextMeshProUGUI>();

            // 去掉文本中的所有回车
            string keyText = textUI.text.Replace("\r", string.Empty).Replace("\\n", "\n");
            textUI.text = Config.LocalizedTextData.GetData(keyText);
        }
    }
}
