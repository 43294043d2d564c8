// Stand-in for Unity's UI event system (UnityEngine.EventSystems.BaseRaycaster): hits nothing.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public abstract class BaseRaycaster : UIBehaviour
    {
        /// <summary>
        /// Abstract in Unity; here virtual, giving null unless overridden.
        /// </summary>
        public virtual Camera eventCamera
        {
            get { return null; }
        }

        public virtual int sortOrderPriority
        {
            get { return int.MinValue; }
        }

        public virtual int renderOrderPriority
        {
            get { return int.MinValue; }
        }

        public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);
    }
}
