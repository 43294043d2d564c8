/*
 * In Awake, treats the Text's authored string as a lookup key and replaces it with the localized
 * string returned by LocalizedTextData.GetData.
 */
namespace Water
{
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// 挂在需要支持本地化的 Text UI Component 上
    /// </summary>
    [RequireComponent(typeof(Text))]
    public class LocalizedText : MonoBehaviour
    {
        private void Awake()
        {
            Text textUI = GetComponent<Text>();

            // 去掉文本中的所有回车
            string keyText = textUI.text.Replace("\r", string.Empty).Replace("\\n", "\n");
            textUI.text = Config.LocalizedTextData.GetData(keyText);
        }
    }
}
