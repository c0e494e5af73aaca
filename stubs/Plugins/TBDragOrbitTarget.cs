// Stand-in for the drag-orbit plug-in's target marker (outside code, not the game's): empty.
using UnityEngine;

public class TBDragOrbitTarget : MonoBehaviour
{
}
