// Stand-in for TextMesh Pro (TMPro.InlineGraphicManager): keeps the inline sprite vertices; draws nothing.
using UnityEngine;

namespace TMPro
{
    public class InlineGraphicManager : MonoBehaviour
    {
        public TMP_SpriteAsset spriteAsset { get; set; }
        public InlineGraphic inlineGraphic { get; set; }
        public CanvasRenderer canvasRenderer { get { return GetComponent<CanvasRenderer>(); } }
        public UIVertex[] uiVertex { get; private set; }

        public void AddInlineGraphicsChild() { }

        public void AllocatedVertexBuffers(int size) { uiVertex = new UIVertex[size]; }

        public void UpdatePivot(Vector2 targetPivot) { }

        public void ClearUIVertex() { if (uiVertex != null) System.Array.Clear(uiVertex, 0, uiVertex.Length); }

        public void DrawSprite(UIVertex[] uiVertices, int spriteCount) { }

        /// <summary>
        /// This gives null, and the two index lookups below give -1, for every input, while
        /// TextMesh Pro looks sprites up in the sprite asset.
        /// </summary>
        public TMP_Sprite GetSprite(int index) { return null; }

        public int GetSpriteIndexByHashCode(int hashCode) { return -1; }

        public int GetSpriteIndexByIndex(int index) { return -1; }

        public void SetUIVertex(UIVertex[] uiVertex) { this.uiVertex = uiVertex; }
    }
}
