/*
 * Exposes the Darknet generation settings of a project as typed getters and setters over the base
 * class's string-keyed settings, plus engine queries for templates and weights files. Each getter
 * and setter pair uses one fixed key, so a getter reads back what its setter wrote. The wrapper
 * owns the 8-byte generation block it is built with and frees it when finalized.
 */
using System;

namespace ObviFen
{
	/// <summary>
	/// The Darknet generation platform of a project: the darknet files, weights and templates.
	/// Please refer to DRAVIVIOGeneration class definition for details.
	/// </summary>
	public class DRAVIVIOGenerationDarknetCLI : DRAVIVIOGenerationCLI
	{
		/// <summary>
		/// Stores the block in the base field; from here on this wrapper's finalizer frees it, so
		/// the caller must not free it again.
		/// </summary>
		internal unsafe DRAVIVIOGenerationDarknetCLI(WCVTGeneration* Generation)
		{
			_pwGeneration = Generation;
		}

		~DRAVIVIOGenerationDarknetCLI()
		{
			unsafe
			{
				// Releases the engine object first, because it reads the handle held in the block
				// that the next line frees.
				NativeMethods.GenerationDestroy(_pwGeneration);
				NativeMethods.delete(_pwGeneration, 8uL);
			}
		}

		/// <summary>
		/// Descriptor of the darknet .data template.
		/// </summary>
		public string wGetConfigDescriptor() { return NativeMethods.GenerationGetConfigDescriptor(); }

		/// <summary>
		/// Descriptor of the darknet network (.cfg) template.
		/// </summary>
		public string wGetNetDescriptor() { return NativeMethods.GenerationGetNetDescriptor(); }

		/// <summary>
		/// The weights files in the weights download directory.
		/// </summary>
		public unsafe string[] getAvailableWeights() { return _pwGeneration != null ? NativeMethods.GenerationGetAvailableWeights(_pwGeneration) : new string[0]; }

		/// <summary>
		/// Each pair below shares one key string, so renaming a key on one side only breaks the
		/// round trip; boolean settings are read through getBool.
		/// </summary>
		public string getSampleDirectory() { return getSetting("SampleDirectory"); }
		public void setSampleDirectory(string Dir) { setSetting("SampleDirectory", Dir); }
		public string getDarknetDataDirectory() { return getSetting("DarknetDataDirectory"); }
		public void setDarknetDataDirectory(string Dir) { setSetting("DarknetDataDirectory", Dir); }
		public string getTrainFileName() { return getSetting("TrainFileName"); }
		public void setTrainFileName(string Name) { setSetting("TrainFileName", Name); }
		public string getTestFileName() { return getSetting("TestFileName"); }
		public void setTestFileName(string Name) { setSetting("TestFileName", Name); }
		public string getClassesFileName() { return getSetting("ClassesFileName"); }
		public void setClassesFileName(string Name) { setSetting("ClassesFileName", Name); }
		public string getWeightsBackupDirectory() { return getSetting("WeightsBackupDirectory"); }
		public void setWeightsBackupDirectory(string Dir) { setSetting("WeightsBackupDirectory", Dir); }

		/// <summary>
		/// Share of the images that go to the test list (0..1).
		/// </summary>
		public double getTestRatio()
		{
			// TryParse with the invariant culture expects a dot, so "0.2" gives 0.2, while "0,2"
			// or an empty or missing value leaves ratio at 0 instead of throwing.
			double.TryParse(getSetting("TestRatio"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double ratio);
			return ratio;
		}
		/// <summary>
		/// Stores the double itself; getTestRatio parses the stored text back with the invariant
		/// culture.
		/// </summary>
		public void setTestRatio(double Ratio) { setSetting("TestRatio", Ratio); }
		public bool getUseSpecialTest() { return getBool("UseSpecialTest"); }
		public void setUseSpecialTest(bool Value) { setSetting("UseSpecialTest", Value); }
		public bool getAbsolutePathInFiles() { return getBool("AbsolutePathInFiles"); }
		public void setAbsolutePathInFiles(bool Value) { setSetting("AbsolutePathInFiles", Value); }
		public string getWeights() { return getSetting("Weights"); }
		public void setWeights(string Name) { setSetting("Weights", Name); }
		public bool getWeightsUse() { return getBool("WeightsUse"); }
		public void setWeightsUse(bool Value) { setSetting("WeightsUse", Value); }
		public bool getWeightsClear() { return getBool("WeightsClear"); }
		public void setWeightsClear(bool Value) { setSetting("WeightsClear", Value); }
		public bool getWeightsCopy() { return getBool("WeightsCopy"); }
		public void setWeightsCopy(bool Value) { setSetting("WeightsCopy", Value); }
		/// <summary>
		/// Only getters exist for the download directory and address, so these two keys can't be
		/// changed through this wrapper.
		/// </summary>
		public string getWeightsDownloadDirectory() { return getSetting("WeightsDownloadDirectory"); }
		public string getWeightsDownloadAdress() { return getSetting("WeightsDownloadAdress"); }
		public string getDarknetExecFilePath() { return getSetting("DarknetExecFilePath"); }
		public void setDarknetExecFilePath(string Path) { setSetting("DarknetExecFilePath", Path); }
		public bool getDarknetExecMAP() { return getBool("DarknetExecMAP"); }
		public void setDarknetExecMAP(bool Value) { setSetting("DarknetExecMAP", Value); }
	}
}
