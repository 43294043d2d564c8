// Stand-in for TextMesh Pro (TMPro.TextMeshProUGUI): a UI label that holds its text; draws nothing.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : TMP_Text
    {
        public Material materialForRendering { get; private set; }
        public Mesh mesh { get; private set; }
        public CanvasRenderer canvasRenderer { get { return GetComponent<CanvasRenderer>(); } }
        public InlineGraphicManager inlineGraphicManager { get { return GetComponent<InlineGraphicManager>(); } }
        public Vector4 maskOffset { get; set; }

        public void CalculateLayoutInputHorizontal() { }
        public void CalculateLayoutInputVertical() { }
        public void SetVerticesDirty() { }
        public void SetLayoutDirty() { }
        public void SetMaterialDirty() { }
        public void SetAllDirty() { }
        public void Rebuild(CanvasUpdate update) { }
        public Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
        public void RecalculateClipping() { }
        public void RecalculateMasking() { }
        public void UpdateMeshPadding() { }
        /// <summary>
        /// This is empty, while TextMesh Pro rebuilds the mesh at once; GetTextInfo below likewise
        /// returns an empty layout instead of laying out the text.
        /// </summary>
        public void ForceMeshUpdate() { }
        public void ForceMeshUpdate(bool ignoreActiveState) { }
        public TMP_TextInfo GetTextInfo(string text) { return new TMP_TextInfo(); }
        public void UpdateGeometry(Mesh mesh, int index) { }
        public void UpdateVertexData() { }
        public void UpdateVertexData(TMP_VertexDataUpdateFlags flags) { }
        public void UpdateFontAsset() { }
    }
}
