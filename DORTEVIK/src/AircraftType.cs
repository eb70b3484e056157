namespace DORTEVIK
{
    /// <summary>
    /// One entry of aircrafttypes.xml: a type and its roll, pitch and yaw factors
    /// </summary>
	public class AircraftType
	{
		public int TypeID { get; set; }
		public string TypeName { get; set; }
		public double RollRx { get; set; }
		public double PitchRy { get; set; }
		public double YawRz { get; set; }
		/// <summary>
		/// The type name is returned so the type list shows it directly.
		/// </summary>
		public override string ToString()
		{
			return TypeName;
		}
	}
}
