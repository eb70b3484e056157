using System;
using System.IO;

namespace DORTEVIK
{
    /// <summary>
    /// One aircraft folder under SimObjects\Airplanes, read from its aircraft.cfg
    /// </summary>
	public class FSXAircraft
	{
		/// <summary>
		/// Names of the [GeneralEngineData] engine_type values, by value.
		/// </summary>
		private static readonly string[] EngineTypeNames = { "Piston", "Jet", "None", "Helo (Turbine)", "Rocket", "Turboprop" };

		public FSXAircraft(string folder)
		{
			InstallPath = folder;
			Ini = new INIManager(folder + "\\aircraft.cfg");
			AircraftName = Ini.IniReadValue("fltsim.0", "title");
			// The simulator's own aircraft are the ones it created itself.
			DefaultAircraft = Ini.IniReadValue("fltsim.0", "ui_createdby") == "Microsoft Corporation";
			string texture = Ini.IniReadValue("fltsim.0", "texture");
			// A full path, as Image.FromFile needs one.
			ThumbnailPath = Path.GetFullPath(folder + "\\texture" + (texture == string.Empty ? string.Empty : "." + texture) + "\\thumbnail.jpg");
		}
		public string InstallPath { get; private set; }
		public INIManager Ini { get; private set; }
		public string AircraftName { get; private set; }
		public bool DefaultAircraft { get; private set; }
		public string ThumbnailPath { get; private set; }
		/// <summary>
		/// Read when asked, so a folder with an unreadable engine type still lists.
		/// </summary>
		public EngineType EngineType
		{
			get
			{
				int typeID = Convert.ToInt32(Ini.IniReadValue("GeneralEngineData", "engine_type"));
				return new EngineType { TypeID = typeID, EngineTypeName = EngineTypeNames[typeID] };
			}
		}
		/// <summary>
		/// The combo box shows each aircraft by its name.
		/// </summary>
		public override string ToString()
		{
			return AircraftName;
		}
	}
}
