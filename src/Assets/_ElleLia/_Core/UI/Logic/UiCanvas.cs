/*
 * Gives the Canvas on its own GameObject, looked up again on each access.
 */
using UnityEngine;

namespace ElleLia.Core.UI.Logic
{
    public class UiCanvas : MonoBehaviour
    {
        public Canvas CanvasComponent => this.GetComponent<Canvas>();
    }
}
