/*
 * Xunit checks on a car from Program.BuildCar: disableEdy and enableEdy must switch every part and
 * wheel component, and the NOS calls must raise and then restore the CarControl motor values.
 */
using UnityEngine;
using Xunit;

public class CarTests {
	static void AssertEnabled(enablingEdy edy, bool on) {
		foreach (Behaviour part in edy.GetComponents(typeof(Behaviour)))
			Assert.Equal(on || part is enablingEdy || part is setNOSvalues, part.enabled);
		for (int i = 0; i < 4; i++) {
			Transform wheel = edy.carWheels.GetChild(i);
			Assert.Equal(on, (wheel.GetComponent(typeof(WheelCollider)) as WheelCollider).enabled);
			Assert.Equal(on, (wheel.GetComponent(typeof(CarWheel)) as CarWheel).enabled);
		}
	}

	[Fact]
	public void DisableThenEnableSwitchesEveryPart() {
		enablingEdy edy = Program.BuildCar();
		edy.disableEdy();
		AssertEnabled(edy, false);
		edy.enableEdy();
		AssertEnabled(edy, true);
	}

	[Fact]
	public void NosRaisesThenRestoresMotorValues() {
		enablingEdy edy = Program.BuildCar();
		setNOSvalues nos = edy.GetComponent(typeof(setNOSvalues)) as setNOSvalues;
		nos.nosApplied();
		// The stub starts at 10 and 4, so the values expected while NOS is applied are double
		// those, and they must return to 10 and 4 afterwards.
		Assert.Equal(20, edy.carControlHandler.motorMax);
		Assert.Equal(8, edy.carControlHandler.motorPerformancePeak);
		nos.nosFinished();
		Assert.Equal(10, edy.carControlHandler.motorMax);
		Assert.Equal(4, edy.carControlHandler.motorPerformancePeak);
	}
}
