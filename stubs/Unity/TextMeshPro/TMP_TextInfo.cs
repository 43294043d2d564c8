// Stand-in for TextMesh Pro (TMPro.TMP_TextInfo): the layout of a text; nothing is laid out here.
namespace TMPro
{
    public class TMP_TextInfo
    {
    }
}
