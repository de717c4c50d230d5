/*
 * Estimates how long a move takes under a symmetric profile: constant acceleration, then cruise,
 * then constant deceleration.
 */
using LanriLix.Math;
using System;

namespace DordeVo.GCode
{
	public static class Estimator
	{
		public static double GetSecondsForMovement(Vector3 delta, double ratePerSecond, Vector3 maxAccelerationPerS2, Vector3 maxVelocityPerS, Vector3 velocitySameAsStopPerS, Vector3 speedMultiplier)
		{
			// Uses the length of delta and only the X component of each limit vector.
			return Estimator.GetSecondsForMovement(delta.Length, ratePerSecond, maxAccelerationPerS2.X, maxVelocityPerS.X, velocitySameAsStopPerS.X, speedMultiplier.X);
		}

		public static double GetSecondsForMovement(double delta, double ratePerSecond, double maxAccelerationPerS2, double maxVelocityPerS, double velocitySameAsStopPerS, double speedMultiplier = 1.0)
		{
			if (delta == 0.0)
			{
				return 0.0;
			}
			double num = Math.Min(ratePerSecond, maxVelocityPerS);
			// Motion starts and ends at the stop velocity, capped by the cruise speed.
			double startingVelocityMmPerS = Math.Min(velocitySameAsStopPerS, num);
			double distanceToReachEndingVelocity = Estimator.GetDistanceToReachEndingVelocity(startingVelocityMmPerS, num, maxAccelerationPerS2);
			double num2;
			// Uses a trapezoid when acceleration and deceleration both fit within the distance.
			// For example, delta 100, cruise 50, start 10 and acceleration 100 give a ramp of 12,
			// ramp time 0.4 s twice, and cruise time 76/50 = 1.52 s, for a total of 2.32 s.
			if (distanceToReachEndingVelocity <= delta / 2.0)
			{
				double timeToAccelerateDistance = Estimator.GetTimeToAccelerateDistance(startingVelocityMmPerS, distanceToReachEndingVelocity, maxAccelerationPerS2) * 2.0;
				double num3 = (delta - distanceToReachEndingVelocity * 2.0) / num;
				num2 = timeToAccelerateDistance + num3;
			}
			else
			{
				// The move is too short to reach cruise speed, so it accelerates over half the
				// distance and decelerates over the other half.
				num2 = Estimator.GetTimeToAccelerateDistance(startingVelocityMmPerS, delta / 2.0, maxAccelerationPerS2) * 2.0;
			}
			// The multiplier scales time, so 2.0 doubles the estimate.
			return num2 * speedMultiplier;
		}

		private static double GetDistanceToReachEndingVelocity(double startingVelocityMmPerS, double endingVelocityMmPerS, double accelerationMmPerS2)
		{
			double num = endingVelocityMmPerS * endingVelocityMmPerS;
			double num2 = startingVelocityMmPerS * startingVelocityMmPerS;
			// Derived from v² = v0² + 2ad.
			return (num - num2) / (2.0 * accelerationMmPerS2);
		}

		private static double GetTimeToAccelerateDistance(double startingVelocityMmPerS, double distanceMm, double accelerationMmPerS2)
		{
			double num = startingVelocityMmPerS * startingVelocityMmPerS;
			double num2 = 2.0 * accelerationMmPerS2 * distanceMm;
			// Positive root of d = v0·t + a·t²/2.
			return (Math.Sqrt(num + num2) - startingVelocityMmPerS) / accelerationMmPerS2;
		}
	}
}
