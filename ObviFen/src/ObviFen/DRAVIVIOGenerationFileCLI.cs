using System;

namespace ObviFen
{
	/// <summary>
	/// The File generation platform of a project: one annotation file (XML, JSON or CSV) per image.
	/// Please refer to DRAVIVIOGeneration class definition for details.
	/// </summary>
	public class DRAVIVIOGenerationFileCLI : DRAVIVIOGenerationXMLCLI
	{
		public enum CreateMode
		{
			UseRelCords,
			UseAbsCords
		}

		internal unsafe DRAVIVIOGenerationFileCLI(WCVTGeneration* Generation)
		{
			_pwGeneration = Generation;
		}

		~DRAVIVIOGenerationFileCLI()
		{
			Dispose();
		}

		public string getSampleDirectory() { return getSetting("SampleDirectory"); }
		public void setSampleDirectory(string Dir) { setSetting("SampleDirectory", Dir); }
		public string getPackageExtension() { return getSetting("PackageExtension"); }
		public void setPackageExtension(string Ext) { setSetting("PackageExtension", Ext); }
		public bool getCreateBoundingBox() { return getBool("CreateBoundingBox"); }
		public void setCreateBoundingBox(bool Value) { setSetting("CreateBoundingBox", Value); }
		public bool getCreatePolygone() { return getBool("CreatePolygone"); }
		public void setCreatePolygone(bool Value) { setSetting("CreatePolygone", Value); }
		public bool getCreateCenter() { return getBool("CreateCenter"); }
		public void setCreateCenter(bool Value) { setSetting("CreateCenter", Value); }

		/// <summary>
		/// A CreateMode value.
		/// </summary>
		public int getCreateMode() { return int.Parse(getSetting("CreateMode")); }
		public void setCreateMode(int Mode) { setSetting("CreateMode", Mode); }

		/// <summary>
		/// A DRAVIVIOGenerationFileXMLBased.GenerationFileTypes value.
		/// </summary>
		public int getFileType() { return int.Parse(getSetting("FileType")); }
		public void setFileType(int Type) { setSetting("FileType", Type); }
		public string getCSVSeperator() { return getSetting("CSVSeperator"); }
		public void setCSVSeperator(string Sep) { setSetting("CSVSeperator", Sep); }
		public string getCSVNewLine() { return getSetting("CSVNewLine"); }
		public void setCSVNewLine(string NewLine) { setSetting("CSVNewLine", NewLine); }
	}

	/// <summary>
	/// The annotation file types of the File platform.
	/// </summary>
	public class DRAVIVIOGenerationFileXMLBased
	{
		public enum GenerationFileTypes
		{
			XML,
			JSON,
			CSV
		}
	}
}
