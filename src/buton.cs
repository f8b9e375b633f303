using UnityEngine;

/// <summary>
/// On-screen button input, on direkss beside Direksiyon. CarManager enables it with the sagb and
/// solb buttons, and disables it when the steering wheel takes over.
/// </summary>
public class buton : MonoBehaviour {
}
