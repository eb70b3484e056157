/*
 * Stateless static helpers derive values from geometry and weight inputs. Each axis method squares
 * a length, divides it by its axis value, then multiplies by bow.
 */
using System;

namespace Compute
{

	public static class Compute
	{
		public static double ComputeIX (double rollRx, double wingSpan, double bow, double feetPerSec)
		{
			// The division runs before the multiplication. Span 10, rollRx 4 and bow 2 give 100 /
			// 4 * 2 = 50. A zero rollRx gives infinity or NaN rather than throwing.
			return Math.Pow (wingSpan, 2) / rollRx * bow;
		}
		public static double ComputeIY (double pitchRy, double length, double bow, double feetPerSec)
		{
			return Math.Pow (length, 2) / pitchRy * bow;
		}
		public static double ComputeIZ (double yawRz, double averageLength, double bow, double feetPerSec)
		{
			return Math.Pow (averageLength, 2) / yawRz * bow;
		}
		public static double CorrectRollPitch (double roll, double yaw)
		{
			// This is a plain mean: roll 4 and yaw 6 give 5.
			return (roll + yaw) / 2;
		}
		public static double AspectRatio (double wingSpan, double wingArea)
		{
			return Math.Pow (wingSpan, 2) / wingArea;
		}
		public static double ComputeBOW (double aircraftEmptyWeight, double numCrew)
		{
			// This adds 215 per crew member, so 1000 with 2 crew gives 1430.
			return aircraftEmptyWeight + (numCrew * 215);
		}
		public static double ComputeInletArea (double diameter)
		{
			try {
				double radius;
				// A diameter of 4 gives radius 2 and an area of about 12.57.
				radius = diameter / 2;
				return Math.PI * radius * radius;
			} catch (Exception) {
				return 0;
			}
		}
	}
}
