/*
 * Holds an engine type's name and three integer offsets, and ToString returns the name for
 * display.
 */
namespace DORTEVIK
{
    /// <summary>
    /// This class will contain all engine types and offsets
    /// </summary>
	public class EngineType
	{
		public EngineType()
		{
		}
		public EngineType(string typeName, int engDiaOff, int fanDiaOff, int engLenOff)
		{
			EngineTypeName = typeName;
			EngineDiaOffset = engDiaOff;
			FanDiaOffset = fanDiaOff;
			EngineLengthOffset = engLenOff;
		}
		/// <summary>
		/// Neither constructor sets TypeID, so it stays 0 unless it is assigned afterward.
		/// </summary>
		public int TypeID { get; set; }
		public string EngineTypeName { get; set; }
		public int EngineDiaOffset { get; set; }
		public int FanDiaOffset { get; set; }
		public int EngineLengthOffset { get; set; }
		public override string ToString()
		{
			return EngineTypeName;
		}
	}
}
