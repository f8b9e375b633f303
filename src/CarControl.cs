using UnityEngine;

/// <summary>
/// The car's controller. CarManager takes it from the same GameObject and writes direksiyons:
/// true while the steering wheel (Direksiyon) steers, false while the on-screen buttons (buton) do.
/// </summary>
public class CarControl : MonoBehaviour {

    public bool direksiyons;
}
