/*
 * Computes roll, pitch and yaw values and a jet inlet area for one aircraft from size and weight
 * inputs, writes them and winglet settings into the aircraft's INI data through
 * SelectedFSXAircraft.Ini, and can write earlier values back. The work falls into three groups:
 * inertia and wing geometry, jet inlet area, and winglets. Each group has a Load method that fills
 * the current and original fields and then calls a Backup method, which fills only empty keys in
 * DORTEVIK_EDITOR_SECTION, so the first values seen stay as the originals. Save methods write
 * calculated or New values and Restore methods write the originals; both then reload their group.
 * A Calculate method has to run before its Save, because Save writes whatever the calculated
 * fields hold at that moment.
 */
using System;
using System.Globalization;
using Compute;

namespace DORTEVIK
{
    /// <summary>
    /// Holds three sets of values for one aircraft configuration: calculated (from the size and
    /// weight inputs), current (read from the live sections) and original (read from
    /// DORTEVIK_EDITOR_SECTION, or copied from current the first time).
    /// </summary>
    public class AircraftProject
    {
        private Logger projectLog = new Logger(string.Format("{0}\\Aircraft Editor\\project.log", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)));
        /// <summary>
        /// Passed unchanged as the last argument to each of the three Compute calls in
        /// CalculateDORTEVIK.
        /// </summary>
        private const double FeetPerSec = 32.173984;
        /// <summary>
        /// Results of CalculateDORTEVIK and CalculateJetInlet. They stay zero until those methods
        /// run, and the Save methods write them exactly as they stand.
        /// </summary>
        private double calculatedRoll;
        private double calculatedPitch;
        private double calculatedYaw;
        /// <summary>
        /// Set only inside SaveDORTEVIKData, and only when Wingarea is nonzero; no property exposes
        /// it.
        /// </summary>
        private double calculatedWingAspectRatio;
        private double calculatedJetInletArea;
        /// <summary>
        /// Filled by the Load methods, taken from the backup section when a key there is non-empty
        /// and otherwise from the live value. The Restore methods write these back to the live
        /// keys.
        /// </summary>
        private double originalRoll;
        private double originalPitch;
        private double originalYaw;
        /// <summary>
        /// These three wing values have no getters; they are used only by RestoreDORTEVIKData and
        /// BackupDORTEVIKData. If neither the backup key nor the live key has a value, each keeps
        /// whatever it already held, which is zero on a new instance.
        /// </summary>
        private double originalWingSpan;
        private double originalWingArea;
        private double originalWingAspectRatio;
        private double originalJetInletArea;
        /// <summary>
        /// The winglet originals follow the same rule, backup first and live second. A zero
        /// dimension is stored as an empty backup entry, so it is read again from the live value on
        /// each load.
        /// </summary>
        private int originalWingletsFlag;
        private double originalWingletsArea;
        private double originalWingletsSweep;
        private double originalWingletsSpan;
        private double originalWingletsAngle;
        /// <summary>
        /// Live values from the INI, refreshed by every Load call and so also after every Save and
        /// Restore. The winglet dimensions reset to zero when their key is empty, but roll, pitch
        /// and yaw cannot stay empty, because an empty value fails to parse.
        /// </summary>
        private double currentRoll;
        private double currentPitch;
        private double currentYaw;
        private double currentJetInletArea;
        private int currentWingletsFlag;
        private double currentWingletsArea;
        private double currentWingletsSweep;
        private double currentWingletsSpan;
        private double currentWingletsAngle;

        /// <summary>
        /// Loads nothing, so every current and original value stays zero. SelectedFSXAircraft must
        /// be assigned before any Save or Restore call, because each of them reads and writes
        /// through its Ini.
        /// </summary>
        public AircraftProject() { }
        /// <summary>
        /// Load order does not matter between the three groups, since each reads and backs up its
        /// own keys. Each Load also writes any missing backup keys, so simply opening an aircraft
        /// adds DORTEVIK_EDITOR_SECTION to its file.
        /// </summary>
        public AircraftProject(FSXAircraft fsxAircraft)
        {
            SelectedFSXAircraft = fsxAircraft;
            // None of the three loads catches exceptions, so a value that fails to parse
            // propagates out of this constructor.
            LoadDORTEVIKData();
            LoadJetData();
            LoadWingletsData();
        }
        public AircraftType SelectedAircraftType { get; set; }
        public EngineType SelectedEngineType { get; set; }
        /// <summary>
        /// Every read and write in this class goes through this object's Ini member.
        /// </summary>
        public FSXAircraft SelectedFSXAircraft { get; set; }
        /// <summary>
        /// Inputs for CalculateDORTEVIK. SaveDORTEVIKData also writes Wingspan and Wingarea
        /// directly to airplane_geometry.
        /// </summary>
        public double Wingspan { get; set; }
        public double Wingarea { get; set; }
        public double AircraftLength { get; set; }
        public double BasicOperatingWeight { get; set; }
        public double JetEngineLength { get; set; }
        public double JetEngineDiameter { get; set; }
        /// <summary>
        /// Only input to CalculateJetInlet; a value of zero makes that method skip the calculation.
        /// </summary>
        public double JetFanDiameter { get; set; }
        /// <summary>
        /// Values that SaveWingletsData writes. The flag is always written, while a dimension left
        /// at zero is not written, so the existing entry stays as it is.
        /// </summary>
        public int NewWingletsFlag { get; set; }
        public double NewWingletsArea { get; set; }
        public double NewWingletsSweep { get; set; }
        public double NewWingletsSpan { get; set; }
        public double NewWingletsAngle { get; set; }
        /// <summary>
        /// Read-only views of the calculated, original and current fields. A caller compares them
        /// to show what a Save or Restore would change.
        /// </summary>
        public double CalculatedRoll { get { return calculatedRoll; } }
        public double CalculatedPitch { get { return calculatedPitch; } }
        public double CalculatedYaw { get { return calculatedYaw; } }
        public double CalculatedJetInletArea { get { return calculatedJetInletArea; } }
        public double OriginalRoll { get { return originalRoll; } }
        public double OriginalPitch { get { return originalPitch; } }
        public double OriginalYaw { get { return originalYaw; } }
        public double OriginalJetInletArea { get { return originalJetInletArea; } }
        public int OriginalWingletsFlag { get { return originalWingletsFlag; } }
        public double OriginalWingletsArea { get { return originalWingletsArea; } }
        public double OriginalWingletsSweep { get { return originalWingletsSweep; } }
        public double OriginalWingletSpan { get { return originalWingletsSpan; } }
        public double OriginalWingletsAngle { get { return originalWingletsAngle; } }
        public double CurrentRoll { get { return currentRoll; } }
        public double CurrentPitch { get { return currentPitch; } }
        public double CurrentYaw { get { return currentYaw; } }
        public double CurrentJetInletArea { get { return currentJetInletArea; } }
        public int CurrentWingletsFlag { get { return currentWingletsFlag; } }
        public double CurrentWingletsArea { get { return currentWingletsArea; } }
        public double CurrentWingletsSweep { get { return currentWingletsSweep; } }
        public double CurrentWingletSpan { get { return currentWingletsSpan; } }
        public double CurrentWingletsAngle { get { return currentWingletsAngle; } }
        /// <summary>
        /// Fills calculatedRoll, calculatedPitch and calculatedYaw from the size inputs and
        /// BasicOperatingWeight, using the Compute library. Nothing is written to the INI here;
        /// SaveDORTEVIKData does that.
        /// </summary>
        public int CalculateDORTEVIK()
        {
            // Yaw uses the mean of length and span. For example, a length of 100 and a wingspan of
            // 80 give an Ave_Length of 90.
            double Ave_Length = (AircraftLength + Wingspan) * 0.5;

            // Each result is rounded to six decimals, so 12345.6789012345 becomes 12345.678901.
            // That rounded text is what SaveDORTEVIKData later writes.
            calculatedRoll = Math.Round(Compute.Compute.ComputeIX(1870.0, Wingspan, BasicOperatingWeight, FeetPerSec), 6);
            calculatedPitch = Math.Round(Compute.Compute.ComputeIY(810.0, AircraftLength, BasicOperatingWeight, FeetPerSec), 6);
            calculatedYaw = Math.Round(Compute.Compute.ComputeIZ(770.0, Ave_Length, BasicOperatingWeight, FeetPerSec), 6);
            // Returns 1 on every path, so the return value carries no success information.
            return 1;
        }
        /// <summary>
        /// Returns true only when JetFanDiameter is nonzero and the area has been computed. When it
        /// returns false, calculatedJetInletArea keeps its previous value.
        /// </summary>
        public bool CalculateJetInlet()
        {
            bool rtnFlag = false;
            if (JetFanDiameter != 0.0)
            {
                calculatedJetInletArea = Math.Round(Compute.Compute.ComputeInletArea(JetFanDiameter), 6);
                rtnFlag = true;
            }
            return rtnFlag;
        }
        /// <summary>
        /// Writes the calculated roll, pitch and yaw and the wing geometry inputs to the live
        /// sections, then reloads the group. It returns false if any write or the reload throws,
        /// and writes made before the failure are not undone.
        /// </summary>
        public bool SaveDORTEVIKData()
        {
            bool rtnFlag = false;

            try
            {
                // update the roll, pitch and YAW, wing details 
                SelectedFSXAircraft.Ini.IniWriteValue("WEIGHT_AND_BALANCE", "empty_weight_roll_DORTEVIK", calculatedRoll.ToString(CultureInfo.InvariantCulture));
                SelectedFSXAircraft.Ini.IniWriteValue("WEIGHT_AND_BALANCE", "empty_weight_pitch_DORTEVIK", calculatedPitch.ToString(CultureInfo.InvariantCulture));
                SelectedFSXAircraft.Ini.IniWriteValue("WEIGHT_AND_BALANCE", "empty_weight_yaw_DORTEVIK", calculatedYaw.ToString(CultureInfo.InvariantCulture));
                // wing_span is written whatever its value, zero included.
                SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_span", Wingspan.ToString(CultureInfo.InvariantCulture));
                // A zero Wingarea skips both the area and the aspect ratio, so these two keys keep
                // their existing values.
                if (Wingarea != 0.0)
                {
                    SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_area", Wingarea.ToString(CultureInfo.InvariantCulture));
                    // The aspect ratio is computed here from the current Wingspan and Wingarea
                    // inputs, not taken from an earlier calculation.
                    calculatedWingAspectRatio = Compute.Compute.AspectRatio(Wingspan, Wingarea);
                    SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_aspect_ratio", calculatedWingAspectRatio.ToString(CultureInfo.InvariantCulture));
                }

                // The reload refreshes the current fields from what was just written. The backup
                // keys are already filled, so the originals do not change.
                LoadDORTEVIKData();
                rtnFlag = true;
            }
            catch (Exception)
            {
                rtnFlag = false;
            }

            // return value to caller
            return rtnFlag;
        }
        /// <summary>
        /// Writes calculatedJetInletArea to TurbineEngineData and reloads. It returns false if the
        /// write or the reload throws.
        /// </summary>
        public bool SaveJetData()
        {
            bool rtnFlag = false;

            try
            {
                // Whatever the last calculation left is written. If CalculateJetInlet never
                // succeeded, that is the field's default of zero.
                SelectedFSXAircraft.Ini.IniWriteValue("TurbineEngineData", "inlet_area", calculatedJetInletArea.ToString(CultureInfo.InvariantCulture));
                // After this reload, currentJetInletArea holds the value just written, as long as
                // it parses.
                LoadJetData();
                rtnFlag = true;
            }
            catch (Exception)
            {
                rtnFlag = false;
            }

            // return value to caller
            return rtnFlag;
        }
        /// <summary>
        /// Writes the New winglet values to airplane_geometry and reloads the winglet fields. It
        /// returns false if any write or the reload throws.
        /// </summary>
        public bool SaveWingletsData()
        {
            bool rtnFlag = false;

            try
            {
                // NewWingletsFlag is written on every call, including its default value of zero.
                SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_flag", NewWingletsFlag.ToString());
                // Zero means the user gave no value. The existing entry is left in place, not
                // cleared or set to zero.
                if (NewWingletsArea != 0.0)
                {
                    SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_area", NewWingletsArea.ToString(CultureInfo.InvariantCulture));
                }
                if (NewWingletsSweep != 0.0)
                {
                    SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_sweep", NewWingletsSweep.ToString(CultureInfo.InvariantCulture));
                }
                if (NewWingletsSpan != 0.0)
                {
                    SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_span", NewWingletsSpan.ToString(CultureInfo.InvariantCulture));
                }
                if (NewWingletsAngle != 0.0)
                {
                    SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_angle", NewWingletsAngle.ToString(CultureInfo.InvariantCulture));
                }

                // Reload so that the current winglet fields match the file, including any entries
                // that were skipped above.
                LoadWingletsData();
                rtnFlag = true;
            }
            catch (Exception)
            {
                rtnFlag = false;
            }

            // return value to caller
            return rtnFlag;
        }
        /// <summary>
        /// Writes the original inertia and wing values back to the live keys, then reloads.
        /// Afterwards the current roll, pitch and yaw equal the originals.
        /// </summary>
        public bool RestoreDORTEVIKData()
        {
            bool rtnFlag = false;

            try
            {
                // restore the original roll, pitch and YAW, wing details 
                SelectedFSXAircraft.Ini.IniWriteValue("WEIGHT_AND_BALANCE", "empty_weight_roll_DORTEVIK", originalRoll.ToString(CultureInfo.InvariantCulture));
                SelectedFSXAircraft.Ini.IniWriteValue("WEIGHT_AND_BALANCE", "empty_weight_pitch_DORTEVIK", originalPitch.ToString(CultureInfo.InvariantCulture));
                SelectedFSXAircraft.Ini.IniWriteValue("WEIGHT_AND_BALANCE", "empty_weight_yaw_DORTEVIK", originalYaw.ToString(CultureInfo.InvariantCulture));
                // Unlike SaveDORTEVIKData, the wing values are written here without a zero check.
                SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_span", originalWingSpan.ToString(CultureInfo.InvariantCulture));
                SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_area", originalWingArea.ToString(CultureInfo.InvariantCulture));
                SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_aspect_ratio", originalWingAspectRatio.ToString(CultureInfo.InvariantCulture));
                LoadDORTEVIKData();
                rtnFlag = true;
            }
            catch (Exception)
            {
                rtnFlag = false;
            }

            // return value to caller
            return rtnFlag;
        }
        /// <summary>
        /// Writes originalJetInletArea back to TurbineEngineData and reloads, so
        /// currentJetInletArea then equals the original.
        /// </summary>
        public bool RestoreJetData()
        {
            bool rtnFlag = false;

            try
            {
                SelectedFSXAircraft.Ini.IniWriteValue("TurbineEngineData", "inlet_area", originalJetInletArea.ToString(CultureInfo.InvariantCulture));
                LoadJetData();
                rtnFlag = true;
            }
            catch (Exception)
            {
                rtnFlag = false;
            }

            // return value to caller
            return rtnFlag;
        }
        /// <summary>
        /// Writes the original winglet values back to airplane_geometry. An original dimension of
        /// zero is written as an empty entry rather than as 0, which returns the key to the state
        /// it was in when no value was present.
        /// </summary>
        public bool RestoreWingletsData()
        {
            bool rtnFlag = false;

            try
            {
                // The flag is written as plain integer text, with no culture needed.
                SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_flag", originalWingletsFlag.ToString());
                if (originalWingletsArea == 0) SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_area", string.Empty);
                else SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_area", originalWingletsArea.ToString(CultureInfo.InvariantCulture));
                if (originalWingletsSweep == 0) SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_sweep", string.Empty);
                else SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_sweep", originalWingletsSweep.ToString(CultureInfo.InvariantCulture));
                if (originalWingletsSpan == 0) SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_span", string.Empty);
                else SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_span", originalWingletsSpan.ToString(CultureInfo.InvariantCulture));
                if (originalWingletsAngle == 0) SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_angle", string.Empty);
                else SelectedFSXAircraft.Ini.IniWriteValue("airplane_geometry", "wing_winglets_angle", originalWingletsAngle.ToString(CultureInfo.InvariantCulture));
                // On reload, each dimension written as empty reads back as a current value of 0.
                LoadWingletsData();
                rtnFlag = true;
            }
            catch (Exception)
            {
                rtnFlag = false;
            }

            // return value to caller
            return rtnFlag;
        }
        /// <summary>
        /// Fills each empty backup key from the matching original field and never overwrites a key
        /// that already has text. This makes the first recorded values permanent across later
        /// saves.
        /// </summary>
        private void BackupDORTEVIKData()
        {
            // keep the original roll, pitch and YAW, wing details in a separate section of the aircraft.cfg file
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_roll_DORTEVIK") == string.Empty)
            {
                SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "empty_weight_roll_DORTEVIK", originalRoll.ToString(CultureInfo.InvariantCulture));
            }
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_pitch_DORTEVIK") == string.Empty)
            {
                SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "empty_weight_pitch_DORTEVIK", originalPitch.ToString(CultureInfo.InvariantCulture));
            }

            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_yaw_DORTEVIK") == string.Empty)
            {
                SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "empty_weight_yaw_DORTEVIK", originalYaw.ToString(CultureInfo.InvariantCulture));
            }
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_span") == string.Empty && originalWingSpan != 0.0)
            {
                SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_span", originalWingSpan.ToString(CultureInfo.InvariantCulture));
            }
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_area") == string.Empty && originalWingArea != 0.0)
            {
                SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_area", originalWingArea.ToString(CultureInfo.InvariantCulture));
            }
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_aspect_ratio") == string.Empty && originalWingAspectRatio != 0.0)
            {
                SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_aspect_ratio", originalWingAspectRatio.ToString(CultureInfo.InvariantCulture));
            }
        }
        /// <summary>
        /// Stores originalJetInletArea in the backup section if that key is still empty, whether or
        /// not the value is zero.
        /// </summary>
        private void BackupJetData()
        {
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "inlet_area") == string.Empty)
            {
                SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "inlet_area", originalJetInletArea.ToString(CultureInfo.InvariantCulture));
            }
        }
        /// <summary>
        /// Fills the winglet backup keys the same way, writing only to keys that are still empty.
        /// </summary>
        private void BackupWingletsData()
        {
            // The flag is backed up whatever its value, so after the first load its backup key is
            // always filled.
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_flag") == string.Empty)
            {
                SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_flag", originalWingletsFlag.ToString());
            }
            // A zero or absent dimension is written as an empty entry. The key stays empty, so it
            // is checked again on each load, and LoadWingletsData then takes the live value as the
            // original.
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_area") == string.Empty)
            {
                if (originalWingletsArea != 0) SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_area", originalWingletsArea.ToString(CultureInfo.InvariantCulture));
                else SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_area", string.Empty);
            }
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_sweep") == string.Empty)
            {
                if (originalWingletsSweep != 0) SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_sweep", originalWingletsSweep.ToString(CultureInfo.InvariantCulture));
                else SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_sweep", string.Empty);
            }
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_span") == string.Empty)
            {
                if (originalWingletsSpan != 0) SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_span", originalWingletsSpan.ToString(CultureInfo.InvariantCulture));
                else SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_span", string.Empty);
            }
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_angle") == string.Empty)
            {
                if (originalWingletsAngle != 0) SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_angle", originalWingletsAngle.ToString(CultureInfo.InvariantCulture));
                else SelectedFSXAircraft.Ini.IniWriteValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_angle", string.Empty);
            }
        }
        /// <summary>
        /// Reads the live inertia values into the current fields, fills the originals from backup
        /// or live keys, then stores any missing backups.
        /// </summary>
        private void LoadDORTEVIKData()
        {
            currentRoll = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("WEIGHT_AND_BALANCE", "empty_weight_roll_DORTEVIK"), CultureInfo.InvariantCulture);
            currentPitch = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("WEIGHT_AND_BALANCE", "empty_weight_pitch_DORTEVIK"), CultureInfo.InvariantCulture);
            currentYaw = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("WEIGHT_AND_BALANCE", "empty_weight_yaw_DORTEVIK"), CultureInfo.InvariantCulture);

            // A backup value takes precedence. Otherwise the live value counts as the original
            // until BackupDORTEVIKData stores it.
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_roll_DORTEVIK") != string.Empty)
            {
                originalRoll = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_roll_DORTEVIK"), CultureInfo.InvariantCulture);
            }
            else originalRoll = currentRoll;
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_pitch_DORTEVIK") != string.Empty)
            {
                originalPitch = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_pitch_DORTEVIK"), CultureInfo.InvariantCulture);
            }
            else originalPitch = currentPitch;
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_yaw_DORTEVIK") != string.Empty)
            {
                originalYaw = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "empty_weight_yaw_DORTEVIK"), CultureInfo.InvariantCulture);
            }
            else originalYaw = currentYaw;

            // Falls back to the live wing_span when there is no backup. If both are empty,
            // originalWingSpan keeps its earlier value.
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_span") != string.Empty)
            {
                originalWingSpan = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_span"), CultureInfo.InvariantCulture);
            }
            else if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_span") != string.Empty)
            {
                originalWingSpan = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_span"), CultureInfo.InvariantCulture);
            }

            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_area") != string.Empty)
            {
                originalWingArea = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_area"), CultureInfo.InvariantCulture);
            }
            else if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_area") != string.Empty)
            {
                originalWingArea = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_area"), CultureInfo.InvariantCulture);
            }

            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_aspect_ratio") != string.Empty)
            {
                originalWingAspectRatio = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_aspect_ratio"), CultureInfo.InvariantCulture);
            }
            else if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_aspect_ratio") != string.Empty)
            {
                originalWingAspectRatio = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_aspect_ratio"), CultureInfo.InvariantCulture);
            }

            // Must run after the originals are set, because BackupDORTEVIKData writes those fields
            // into any empty backup keys.
            BackupDORTEVIKData();
        }
        /// <summary>
        /// Reads the live and backup inlet areas, preferring the backup for the original, then
        /// stores a backup if none exists yet.
        /// </summary>
        private void LoadJetData()
        {
            // If the live key is empty, currentJetInletArea is not reset and keeps its previous
            // value, which is zero on a new instance.
            if (SelectedFSXAircraft.Ini.IniReadValue("TurbineEngineData", "inlet_area") != string.Empty)
            {
                currentJetInletArea = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("TurbineEngineData", "inlet_area"), CultureInfo.InvariantCulture);
            }

            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "inlet_area") != string.Empty)
            {
                originalJetInletArea = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "inlet_area"), CultureInfo.InvariantCulture);
            }
            else originalJetInletArea = currentJetInletArea;

            // The original is settled by this point. On first load it equals the live value, and
            // that value becomes the stored backup.
            BackupJetData();
        }
        /// <summary>
        /// Reads the live winglet flag and dimensions into the current fields and fills the
        /// originals from backup or live keys, then stores any missing backups.
        /// </summary>
        private void LoadWingletsData()
        {
            // The current flag is left unchanged when the live key is empty, unlike the dimensions
            // below, which reset to zero.
            if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_flag") != string.Empty)
            {
                // Convert.ToInt32 is called here without a culture argument, unlike the double
                // parses elsewhere in this class.
                currentWingletsFlag = Convert.ToInt32(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_flag"));
            }
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_flag") != string.Empty)
            {
                originalWingletsFlag = Convert.ToInt32(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_flag"));
            }
            else if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_flag") != string.Empty)
            {
                originalWingletsFlag = Convert.ToInt32(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_flag"));
            }
            // An empty dimension resets its current value to 0, so a key cleared by
            // RestoreWingletsData reads back as zero.
            if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_area") != string.Empty)
            {
                currentWingletsArea = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_area"), CultureInfo.InvariantCulture);
            }
            else currentWingletsArea = 0;
            // A backup value takes precedence. Otherwise the live value counts as the original
            // until BackupWingletsData stores it.
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_area") != string.Empty)
            {
                originalWingletsArea = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_area"), CultureInfo.InvariantCulture);
            }
            else originalWingletsArea = currentWingletsArea;
            if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_sweep") != string.Empty)
            {
                currentWingletsSweep = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_sweep"), CultureInfo.InvariantCulture);
            }
            else currentWingletsSweep = 0;
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_sweep") != string.Empty)
            {
                originalWingletsSweep = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_sweep"), CultureInfo.InvariantCulture);
            }
            else originalWingletsSweep = currentWingletsSweep;
            if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_span") != string.Empty)
            {
                currentWingletsSpan = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_span"), CultureInfo.InvariantCulture);
            }
            else currentWingletsSpan = 0;
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_span") != string.Empty)
            {
                originalWingletsSpan = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_span"), CultureInfo.InvariantCulture);
            }
            else originalWingletsSpan = currentWingletsSpan;
            if (SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_angle") != string.Empty)
            {
                currentWingletsAngle = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("airplane_geometry", "wing_winglets_angle"), CultureInfo.InvariantCulture);
            }
            else currentWingletsAngle = 0;
            if (SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_angle") != string.Empty)
            {
                originalWingletsAngle = Convert.ToDouble(SelectedFSXAircraft.Ini.IniReadValue("DORTEVIK_EDITOR_SECTION", "wing_winglets_angle"), CultureInfo.InvariantCulture);
            }
            else originalWingletsAngle = currentWingletsAngle;

            // On first load this copies the originals, which are the live values, into the backup.
            BackupWingletsData();
        }
    }
}
