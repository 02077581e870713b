// Stand-in for the vehicle-physics asset's parts: empty components but for CarControl's two motor values.
using UnityEngine;

public class CarControl : MonoBehaviour {
	public float motorMax = 10;
	public float motorPerformancePeak = 4;
}
public class CarCameras : MonoBehaviour {}
public class CarSettings : MonoBehaviour {}
public class CarAntiRollBar : MonoBehaviour {}
public class CarDamage : MonoBehaviour {}
public class CarVisuals : MonoBehaviour {}
public class CarWheel : MonoBehaviour {}
