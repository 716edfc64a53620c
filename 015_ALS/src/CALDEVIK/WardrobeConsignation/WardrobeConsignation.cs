/*
 * Turns one or more consignation XML files into a single Excel workbook. The constructor sets up
 * the log file from the "Consignation" settings. Do fixes the thread culture, asks for an output
 * path, and starts Excel with a new workbook. For each input it deserializes the file into
 * _wardrobeRawData, builds a fresh consignator for the list mode, and lets it fill a worksheet.
 * All consignators in one run share NEXTROW_POINTER and the translator. Finally the workbook is
 * saved and closed, Excel quits, and the saved file is opened again.
 */
using System;
using System.Collections.Generic;

using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace ALS.WardrobeConsignation
{
	using CommonUtils = BrileVan.CommonUtils;
	using ExcelUtils = BrileVan.CommonUtils.ExcelUtils;
	using ALS.IO;
	using ALS.WardrobeConsignationXML;


	public class WardrobeConsignation
	{
		/// Enumeration of the three List Modes.
		private enum ListModes
		{
			/// <summary>
			/// These are the listMode values callers pass to Do; CreateConsignatorObject compares
			/// against their integer values.
			/// </summary>
			MODE_GEN_IT_LST		= 357,
			MODE_MAT_IT_LST		= 536,
			MODE_SPEC_IT_LST_	= 619
		};


		protected CWardrobeConsignationData _wardrobeRawData;

		/// <summary>
		/// Created once in the constructor and handed to every consignator, so all wardrobes in a
		/// run share the same instance.
		/// </summary>
		protected ExcelUtils.NextRowContainer	NEXTROW_POINTER;
		private	Microsoft.Office.Interop.Excel.Application		_ExcelApplication;
		private Microsoft.Office.Interop.Excel.Workbook			_ThisWorkBook;
		/// Per specified by the listMode param this object will be created.
		private IConsignator _consignatorObject;
		private CommonUtils.ALTranslator		_translator;
		/// For the missing .Value property.
		private object _missing = System.Reflection.Missing.Value;


		public WardrobeConsignation()
		{
			Registry settings = new Registry();
			settings.SetRoot("Consignation");
			// Default log folder under the roaming application data folder, passed as the fallback
			// for the "LogFolder" setting.
			string LogPath = Path.Combine(Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "galvarix"), "JaldaRaXP2012"), "Consignation"), "Log");
			string LogFolder = settings.GetValue("LogFolder", LogPath) as string;
			Folder.CreateFolderAndAddSlashToPath(ref LogFolder);
			string LogFilePrefix = settings.GetValue("LogFilePrefix", "") as string;
			LogFilePrefix += "_";
			// The file name is the prefix, an underscore, the current date as year.month.day
			// without leading zeros, and ".log".
			LogFilePrefix += DateTime.Now.ToString("yyyy.M.d");
			LogFilePrefix += ".log";
			Log.SetLogFile(LogFolder + LogFilePrefix);
			// The level setting goes through Convert.ToInt32, so a non-numeric value throws here.
			Log.SetMinimalLevel(Convert.ToInt32(settings.GetValue("LogLevel", "0")));

			NEXTROW_POINTER = new ExcelUtils.NextRowContainer(1);
		}


		/// Creates the consignation object according the mode.
		private IConsignator CreateConsignatorObject(int listMode, ExcelUtils.NextRowContainer nextrowPtr)
		{
			// An unknown mode returns null, which Do turns into -1000.
			switch (listMode)
			{
			case (int)ListModes.MODE_GEN_IT_LST:
				return (new GeneralItemListConsignation(nextrowPtr, this._wardrobeRawData, this._translator));

			case (int)ListModes.MODE_SPEC_IT_LST_:
				return (new SpecItemListConsignation(nextrowPtr, this._wardrobeRawData, this._translator));

			case (int)ListModes.MODE_MAT_IT_LST:
				return (new MaterialListConsignation(nextrowPtr, this._wardrobeRawData, this._translator));
			}
			return null;
		}


		/// Do() is main function of Consignation.
		public int Do(string[] inputXMLs, int listMode, int language)
		{
            // With en-US fixed for this thread, number and date formatting during the run does not
            // depend on the user's locale.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

			this._translator = new CommonUtils.ALTranslator(language);

			// check if there are files as input.
			if (inputXMLs.Length == 0)
				return 0;

			// ask for output file.
			string filePath = ExcelUtils.AskForXlsOutputFile();
			// An empty path returns -1000 without starting Excel.
			if (0 == filePath.Length)
				return (-1000);
											

			//  Start Excel and get Application object.
			try
			{
				// A null application or any exception during setup also ends with -1000.
				_ExcelApplication = ExcelUtils.PrepareNewExcelDocument(filePath);
				if (null == _ExcelApplication)
				{
					MessageBox.Show(_translator.LoadStringAL(7170));
					return (-1000);
				}
				// Turning off DisplayAlerts stops Excel from showing prompts, such as an overwrite
				// question when saving.
				_ExcelApplication.DisplayAlerts = false;
				_ThisWorkBook = ExcelUtils.AddWorkBookToDocument(_ExcelApplication);
				_ThisWorkBook.Author 	= "JaldaRaXP";
			}
			catch (Exception exception)
			{
				CommonUtils.LogAndAlertMessage(exception.Message);
				return (-1000);
			}


			int wardrobeCounter = 1;
			// A file that fails to load is skipped and uses up no counter value. For inputs A
			// (ok), B (bad) and C (ok), the sheets get counters 1 and 2.
			foreach (string inputXMLPath in inputXMLs)
			{
				/// The main operation: Fill the worksheets.
				if (!ReadInputXML(inputXMLPath))
					continue;

				// A new consignator is built for each input so that it receives the
				// _wardrobeRawData just read.
				this._consignatorObject = CreateConsignatorObject(listMode, NEXTROW_POINTER);
				if (null == this._consignatorObject)
					return (-1000);

				WriteConsignationFile(wardrobeCounter++);
			}


			/// Save document.
			ExcelUtils.SaveDocument(_ThisWorkBook, filePath);
			/// Closes the application.
			_ThisWorkBook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
			_ExcelApplication.Quit();
			// The saved file is opened again only after the instance used for writing has quit.
			ExcelUtils.StartExcel(filePath);

			return (0);
		}


		/// <summary>
		/// Expects the root element "ConsignationData". On success it replaces _wardrobeRawData; on
		/// any failure, such as a missing file or bad XML, it logs and returns false.
		/// </summary>
		protected bool ReadInputXML(string inputXMLPath)
		{
			try 
			{ 
				// Create an instance of the XmlSerializer specifying type and namespace.
				TextReader reader = new StreamReader(inputXMLPath);
				XmlRootAttribute root = new XmlRootAttribute();
				root.ElementName = "ConsignationData";
				root.IsNullable = true;
				XmlSerializer serializer = new XmlSerializer(typeof (CWardrobeConsignationData), root);
				_wardrobeRawData = (CWardrobeConsignationData)serializer.Deserialize(reader);
				reader.Close();
				return true;
			}
			catch (Exception exception)
			{
				Log.Error("Exception in ReadInputXML: " + exception.Message, true);
				return false;
			}
		}


		/// <summary>
		/// The sheet is obtained first, then filled with header, data and images in that order. An
		/// exception in any step is logged and shown, the later steps are skipped, and Do continues
		/// with the next input.
		/// </summary>
		protected void WriteConsignationFile(int wardrobeCounter)
		{
			try
			{
				Microsoft.Office.Interop.Excel.Worksheet sheet = _consignatorObject.GetWorkSheetFromWorkBook(_ThisWorkBook, wardrobeCounter);

				_consignatorObject.WriteHeader(sheet, wardrobeCounter);

				_consignatorObject.WriteConsignationData(sheet, wardrobeCounter);

				_consignatorObject.InsertImages(sheet, wardrobeCounter);
			}
			catch (Exception exception)
			{
				CommonUtils.LogAndAlertMessage("Exception WriteConsignationFile: " + exception.Message);
			}
		}
	}
}
