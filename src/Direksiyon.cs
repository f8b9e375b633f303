using UnityEngine;

/// <summary>
/// Steering-wheel input, on direkss. CarManager enables it when the steering mode is the wheel and
/// disables it when the on-screen buttons (buton) take over.
/// </summary>
public class Direksiyon : MonoBehaviour {
}
