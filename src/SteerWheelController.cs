/*
 * Applies a steering input to each listed wheel collider, scaled by a maximum angle that shrinks
 * to a smaller limit once the root rigidbody moves faster than a speed threshold.
 */
using UnityEngine;


public class SteerWheelController : MonoBehaviour
{
	public WheelCollider[] SteeringWheels ;
	public float MaxSteerAngle = 30f;              //条最大角度
	public float HightSpeedAngle = 10f;
	public float HightSpeedValue = 70f;
	public void SteerAngle(float steerAngle)
	{
		Rigidbody rigidbody = transform.root.rigidbody;
		float maxSteerAngle = MaxSteerAngle;
		
		if (rigidbody != null)
		{           
			// Converts m/s to km/h: 20 m/s gives 72, above 70, so the limit drops to 10.
			if ( 3.6f * rigidbody.velocity.magnitude > HightSpeedValue )
			{
				maxSteerAngle = HightSpeedAngle;
			}
		}
		foreach (WheelCollider wheel in SteeringWheels) 
		{ 
			// The input is multiplied, not clamped; 0.5 at low speed gives 15 degrees.
			wheel.steerAngle = steerAngle * maxSteerAngle;            
		}
	}
}
