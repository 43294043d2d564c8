using UnityEngine;

/// <summary>
/// The stage's layout object: its children are the named points and areas of the stage.
/// </summary>
public class StageEditor : MonoBehaviour
{
}
