/*
 * Builds a test car from stub parts, then prints which parts are enabled after disableEdy and
 * enableEdy, and the motor values after nosApplied and nosFinished. BuildCar attaches the parts
 * and wheels and runs Start; Main then drives enablingEdy and setNOSvalues in that order.
 */
using System;
using UnityEngine;

public class Program {
	public static enablingEdy BuildCar() {
		GameObject car = new GameObject();
		car.AddComponent<CarControl>();
		car.AddComponent<CarCameras>();
		car.AddComponent<CarSettings>();
		car.AddComponent<CarAntiRollBar>();
		car.AddComponent<CarAntiRollBar>();
		car.AddComponent<CarVisuals>();
		car.AddComponent<setNOSvalues>();
		enablingEdy edy = car.AddComponent<enablingEdy>();
		edy.carWheels = new GameObject().transform;
		for (int i = 0; i < 4; i++) {
			GameObject wheel = new GameObject();
			wheel.AddComponent<WheelCollider>();
			wheel.AddComponent<CarWheel>();
			wheel.transform.SetParent(edy.carWheels);
		}
		// The stub engine calls no lifecycle methods, so Start is run here by hand, after every
		// part and all four wheels are attached.
		edy.Start();
		return edy;
	}

	public static void Main() {
		enablingEdy edy = BuildCar();
		setNOSvalues nos = edy.GetComponent(typeof(setNOSvalues)) as setNOSvalues;
		edy.disableEdy();
		Console.WriteLine("disableEdy:" + Enabled(edy));
		edy.enableEdy();
		Console.WriteLine("enableEdy:" + Enabled(edy));
		nos.nosApplied();
		Console.WriteLine("nosApplied:" + Motor(edy));
		nos.nosFinished();
		Console.WriteLine("nosFinished:" + Motor(edy));
	}

	static string Enabled(enablingEdy edy) {
		string line = "";
		// Only body parts whose type name starts with Car are listed, which leaves out enablingEdy
		// and setNOSvalues; wheels list every Behaviour, such as wheel0.WheelCollider=False.
		foreach (Behaviour part in edy.GetComponents(typeof(Behaviour)))
			if (part.GetType().Name.StartsWith("Car"))
				line += " " + part.GetType().Name + "=" + part.enabled;
		for (int i = 0; i < edy.carWheels.childCount; i++)
			foreach (Behaviour part in edy.carWheels.GetChild(i).GetComponents(typeof(Behaviour)))
				line += " wheel" + i + "." + part.GetType().Name + "=" + part.enabled;
		return line;
	}

	static string Motor(enablingEdy edy) {
		return " motorMax=" + edy.carControlHandler.motorMax + " motorPerformancePeak=" + edy.carControlHandler.motorPerformancePeak;
	}
}
