/*
 * Imports an XML export into a typed DataSet. ImportFromJaldaRaXMLExportFile loads the file for
 * XPath queries, then reads the project, buildings with their floors, and layers every time, and
 * reads walls and room books only when asked. Each reader walks a node list and fills a new row
 * through ReadColumns, which treats each table column's caption as the XPath of its value. Every
 * wall and room book gets a GeneralData row linking it to the layers and floors already read, and
 * to colors and sets that are found or created. One ProgressEventArgs instance is advanced and
 * raised through ProgressEvent as each stage starts.
 */
using System;
using System.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Data;

namespace JaldaRaDB {
/// <summary>
/// The importer keeps one instance and changes pos, max and progressText between events, so a
/// handler that keeps a reference sees later changes.
/// </summary>
public class ProgressEventArgs : EventArgs {
	public int pos;
	public int max;
	public string progressText;
	public bool marquee;

	public ProgressEventArgs(int _pos, int _max, string _text, bool _marquee) {
		pos = _pos;
		max = _max;
		progressText = _text;
		marquee = _marquee;
	}
}

public class JaldaRaData {
	public enum PrimitiveTypes {
		RoomBook = 13,
		Wall = 27,
		Slab = 22,
		Roof = 25,
		Stair = 18,
		Window = 21,
		Door = 24,
		Column = 26,
		Beam = 27,
		ptRoomBook = RoomBook,
		/// <summary>Floors are always read; asking for them changes nothing.</summary>
		ptFloors = 0,
	}

	public enum RoomBookTypes {
		NettoRoomBookWalls = 1,
		NettoRoomBookPolygon = 2,
		BruttoRoomBookPolygon = 3,
		BruttoRoomBookWalls = 4,
		NettoRoomBookWallsMultiple = 8,
	}

	public enum RoomBookKind {
		NonLiving = 0,
		Living = 1,
		Auxiliary = 2,
		Management = 3,
	}

	public enum RoomBookAreaTypes {
		General,
		WoFlVStair,
		WoFlVStair_01_12,
		Column,
		Niche,
		FreeMinus,
		FreePlus,
		WoFlVDoor50,
		WoFlVDoor100,
		HeightCut0,
		HeightCut1,
		WainscotingBoundary,
		// The names of the area lists the export carries, as the WoFlV report asks for them.
		atNetto = General,
		atPlus = FreePlus,
		atPlusGrid = Niche,
		atHalfBalcony = WoFlVDoor50,
		atPlusOther = WoFlVDoor100,
		atGrid = Column,
		atMinusOther = FreeMinus,
		atNettoExcl = HeightCut0,
		atNettoExcl2 = HeightCut1,
		atBalcony = WoFlVStair,
		atTerrace = WoFlVStair_01_12,
	}

	/// <summary>The shape of an area item (RoomBookAreasRow.Type).</summary>
	public enum AreaTypes {
		atRectangle,
		atTriangle,
		atTriangleReal,
		atAnyAngular,
	}

	public event ProgressEventHandler ProgressEvent;
	private JaldaRaDataSet mALData;
	private XPathNavigator mNavigator;
	/// <summary>
	/// Created anew by each import and reused for every progress event of that import.
	/// </summary>
	private ProgressEventArgs mProgressArgs;

	public JaldaRaData() {
		mALData = new JaldaRaDataSet();
	}

	public JaldaRaDataSet ALDataSet {
		get { return mALData; }
	}

	protected virtual void OnProgress(ProgressEventArgs e) {
		if (ProgressEvent != null) {
			ProgressEvent(this, e);
		}
	}

	/// <summary>
	/// Raises the event with pos one higher; it depends on mProgressArgs having been set by
	/// ImportFromJaldaRaXMLExportFile.
	/// </summary>
	protected void PerformProgressStep() {
		mProgressArgs.pos++;
		OnProgress(mProgressArgs);
	}

	/// <summary>
	/// Only Wall and RoomBook in typesToRead change what is read. Progress example: pos becomes 1
	/// after the project is read, while max is still 1. With both types requested, max becomes 3,
	/// and ReadWalls and ReadRoomBooks each add a step, ending at pos 3.
	/// </summary>
	public void ImportFromJaldaRaXMLExportFile(string file, List<PrimitiveTypes> typesToRead) {
		XPathDocument xpdoc = new XPathDocument(file);
		mNavigator = xpdoc.CreateNavigator();
		mProgressArgs = new ProgressEventArgs(0, 1, "Importiere Gebäude", false);
		ReadProjectData();
		PerformProgressStep();
		int typeCount = 0;
		if (typesToRead.Contains(PrimitiveTypes.Wall)) typeCount++;
		if (typesToRead.Contains(PrimitiveTypes.RoomBook)) typeCount++;
		mProgressArgs.max = typeCount + 1;
		// Layers and floors must exist before walls and room books, because GetGeneralDataRow
		// looks them up by layer name and by building and floor index.
		ReadBuildingsAndFloors();
		ReadLayers();
		if (typesToRead.Contains(PrimitiveTypes.Wall)) ReadWalls();
		if (typesToRead.Contains(PrimitiveTypes.RoomBook)) ReadRoomBooks();
	}

	private void ReadProjectData() {
		XPathNavigator tNode = mNavigator.SelectSingleNode("JaldaRaXP/ProjectProperties");
		// The export holds one ProjectProperties node, giving a single project row that
		// GetProjectName and GetProjectDirectory read.
		mALData.Project.AddProjectRow(ReadColumns(mALData.Project.NewProjectRow(),tNode) as JaldaRaDataSet.ProjectRow);
	}

	private void ReadBuildingsAndFloors() {
		XPathNodeIterator buildIter = mNavigator.Select("/JaldaRaXP/Buildings/*");
		while (buildIter.MoveNext()) {
			JaldaRaDataSet.BuildingsRow aRow = ReadColumns(mALData.Buildings.NewBuildingsRow(), buildIter.Current) as JaldaRaDataSet.BuildingsRow;
			mALData.Buildings.AddBuildingsRow(aRow);
			XPathNodeIterator floorIter = buildIter.Current.Select("Floors/*");
			while (floorIter.MoveNext()) {
				JaldaRaDataSet.FloorsRow fRow = ReadColumns(mALData.Floors.NewFloorsRow(),floorIter.Current) as JaldaRaDataSet.FloorsRow;
				fRow.BuildingsRow = aRow;
				// An unnamed floor gets a name from its level, e.g. level 2 gives "Geschoß 2".
				if (string.IsNullOrEmpty(fRow.Name)) fRow.Name = "Geschoß " + fRow.Level.ToString();
				mALData.Floors.AddFloorsRow(fRow);
			}
		}
	}

	private void ReadLayers() {
		XPathNodeIterator layerIter = mNavigator.Select("/JaldaRaXP/Layers/*");
		while (layerIter.MoveNext()) {
			JaldaRaDataSet.LayersRow lRow = ReadColumns(mALData.Layers.NewLayersRow(), layerIter.Current) as JaldaRaDataSet.LayersRow;
			// GetColorRow reuses a color row with the same RGB or adds a new one, so layers with
			// equal colors share a row.
			lRow.ColorsRow = GetColorRow(layerIter.Current.SelectSingleNode("Color"));
			mALData.Layers.AddLayersRow(lRow);
		}
	}

	private void ReadWalls() {
		mProgressArgs.progressText = "Importiere Wände";
		PerformProgressStep();
		XPathNodeIterator wallIter = mNavigator.Select("/JaldaRaXP/Walls/*");
		while (wallIter.MoveNext()) {
			JaldaRaDataSet.WallsRow wRow = ReadColumns(mALData.Walls.NewWallsRow(), wallIter.Current) as JaldaRaDataSet.WallsRow;
			// The GeneralData row and its user parameters are added before the wall row itself.
			wRow.GeneralDataRow = GetGeneralDataRow(wallIter.Current);
			mALData.Walls.AddWallsRow(wRow);
			XPathNodeIterator lamIter = wallIter.Current.Select("Laminates/*");
			// The index keeps document order and restarts at 0 for each wall.
			int lamIndex = 0;
			while (lamIter.MoveNext()) {
				JaldaRaDataSet.WallLaminatesRow lRow = ReadColumns(mALData.WallLaminates.NewWallLaminatesRow(), lamIter.Current) as JaldaRaDataSet.WallLaminatesRow;
				lRow.WallsRow = wRow;
				lRow.Index = lamIndex;
				mALData.WallLaminates.AddWallLaminatesRow(lRow);
				lamIndex++;
			}
		}
	}

	private void ReadRoomBooks() {
		mProgressArgs.progressText = "Importiere Raumbücher";
		// The step is raised before any walls or room books are read, so pos counts stages
		// started, not finished.
		PerformProgressStep();
		XPathNodeIterator roomIter = mNavigator.Select("/JaldaRaXP/Roombooks/*");
		while (roomIter.MoveNext()) {
			JaldaRaDataSet.RoomBooksRow roomRow = ReadColumns(mALData.RoomBooks.NewRoomBooksRow(), roomIter.Current) as JaldaRaDataSet.RoomBooksRow;
			roomRow.GeneralDataRow = GetGeneralDataRow(roomIter.Current);
			mALData.RoomBooks.AddRoomBooksRow(roomRow);

			// Each named child list becomes area rows tagged with its RoomBookAreaTypes value. A
			// list missing from the node selects nothing and adds no rows.
			ReadRoomBookAreaRows("ColumnAreas",	RoomBookAreaTypes.Column, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("FreeMinusAreas", RoomBookAreaTypes.FreeMinus, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("FreePlusAreas", RoomBookAreaTypes.FreePlus, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("Areas", RoomBookAreaTypes.General, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("HeCut0Areas", RoomBookAreaTypes.HeightCut0, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("HeCut1Areas", RoomBookAreaTypes.HeightCut1, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("NicheAreas", RoomBookAreaTypes.Niche, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("Wofiv100DoorAreas", RoomBookAreaTypes.WoFlVDoor100, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("Wofiv50DoorAreas", RoomBookAreaTypes.WoFlVDoor50, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("WofivStairAreas", RoomBookAreaTypes.WoFlVStair, roomRow, roomIter.Current);
			ReadRoomBookAreaRows("Wofiv01_12StairAreas", RoomBookAreaTypes.WoFlVStair_01_12, roomRow, roomIter.Current);
		}
	}

	private void ReadRoomBookAreaRows(string name, RoomBookAreaTypes aType, JaldaRaDataSet.RoomBooksRow roomRow,
			XPathNavigator xmlNode) {
		// The index restarts at 0 for every list, so it is only unique within one room book and
		// one area type.
		XPathNodeIterator xpIter = xmlNode.Select(name + "/*");
		int aIndex = 0;
		while (xpIter.MoveNext()) {
			JaldaRaDataSet.RoomBookAreasRow aRow = ReadColumns(mALData.RoomBookAreas.NewRoomBookAreasRow(), xpIter.Current) as JaldaRaDataSet.RoomBookAreasRow;
			aRow.RoomBooksRow = roomRow;
			aRow.Index = aIndex;
			aRow.AreaType = (int)aType;
			mALData.RoomBookAreas.AddRoomBookAreasRow(aRow);
			aIndex++;
		}
	}


	public string GetProjectDirectory () {
		if (mALData == null) return null;
		if (mALData.Project.Rows.Count == 0) return null;
		// The project name is treated as a file path, e.g. "Projects/House.prj" gives the
		// directory "Projects" here and the name "House" in GetProjectName.
		string arch_projectpath = mALData.Project[0].Name;
		return System.IO.Path.GetDirectoryName(arch_projectpath);
	}

	public string GetProjectName() {
		if (mALData == null) return null;
		if (mALData.Project.Rows.Count == 0) return null;
		string arch_projectpath = mALData.Project[0].Name;
		return System.IO.Path.GetFileNameWithoutExtension(arch_projectpath);
	}

	/// <summary>
	/// Fills every column of a new, unadded row from xmlNode according to a prefix on the column
	/// caption. Auto-increment columns and captions starting with "$" are skipped, and those are
	/// left for callers to set. Each column is read in its own try block, so one failure leaves
	/// only that column at its default.
	/// </summary>
	private DataRow ReadColumns(DataRow row, XPathNavigator xmlNode) {
		foreach (DataColumn col in row.Table.Columns) {
			try {
				if (!col.AutoIncrement && col.Caption.StartsWith("%")) {
					// "%" stores the whole selected element, markup included, as text.
					row[col.ColumnName] = xmlNode.SelectSingleNode(col.Caption.Remove(0,1)).OuterXml;
				} else if (!col.AutoIncrement && col.Caption.StartsWith("&")) {
					// treat single value in XML as value in array
					string subCol = col.Caption.Remove(0,1);
					// now read first character, should be a digit
					int resType = Int32.Parse(subCol.Substring(0,1));
					// now select value, remove first character first
					XPathNavigator xp = xmlNode.SelectSingleNode(subCol.Remove(0,1));
					// "&" captions hold a one-digit format code followed by the XPath. Example:
					// "&1Points" with value "1 2 3" stores "1,2,3". Any code other than 1 stores
					// an empty string.
					string v = xp.Value;
					string u = "";
					switch (resType) {
						case 1:
							u = v.Replace(" ",",");
							break;
					}
					row[col.ColumnName] = u;
				} else if (!col.AutoIncrement && !col.Caption.StartsWith("$")) {
					// Other captions are plain XPaths, and their value is converted to the
					// column's data type.
					row[col.ColumnName] = xmlNode.SelectSingleNode(col.Caption).ValueAs(col.DataType);
				}
			} catch {
				Console.WriteLine("Error reading " + col.Caption);
			}
		}
		return row;
	}

	private JaldaRaDataSet.GeneralDataRow GetGeneralDataRow(XPathNavigator xmlNode) {
		JaldaRaDataSet.GeneralDataRow gdRow = ReadColumns(mALData.GeneralData.NewGeneralDataRow(), xmlNode) as JaldaRaDataSet.GeneralDataRow;
		gdRow.LayersRow = mALData.Layers.FindByName(gdRow.LayerName);
		gdRow.FloorsRow = mALData.Floors.FindByBuildingIDLevel(gdRow.BuildingIndex, gdRow.FloorIndex);
		// Sets are keyed by name and primitive type together, so equal names under different types
		// give separate rows.
		gdRow.SetsRow = GetSetRow(gdRow.SetName, gdRow.PrimitiveType);
		gdRow.ColorsRow = GetColorRow(xmlNode.SelectSingleNode("GeneralParams/Attributes/Color"));
		mALData.GeneralData.AddGeneralDataRow(gdRow);

		// User parameters are indexed in document order, starting at 0 for each GeneralData row.
		XPathNodeIterator uPpIter = xmlNode.Select("UserParams/*");
		int uPIndex = 0;
		while (uPpIter.MoveNext()) {
			JaldaRaDataSet.UserParamsRow uRow = ReadColumns(mALData.UserParams.NewUserParamsRow(), uPpIter.Current) as JaldaRaDataSet.UserParamsRow;
			uRow.GeneralDataRow = gdRow;
			uRow.Index = uPIndex;
			mALData.UserParams.AddUserParamsRow(uRow);
			uPIndex++;
		}

		return gdRow;
	}

	private JaldaRaDataSet.ColorsRow GetColorRow(XPathNavigator colNode) {
		// The Colors column captions serve as the XPaths of the R, G and B values. A missing node
		// throws here outside any try block in this class, so the import stops.
		int R = colNode.SelectSingleNode(mALData.Colors.RColumn.Caption).ValueAsInt;
		int G = colNode.SelectSingleNode(mALData.Colors.GColumn.Caption).ValueAsInt;
		int B = colNode.SelectSingleNode(mALData.Colors.BColumn.Caption).ValueAsInt;
		JaldaRaDataSet.ColorsRow cRow = mALData.Colors.FindByRGB(R,G,B);
		if (cRow == null) {
			cRow = mALData.Colors.NewColorsRow();
			cRow.R = R; cRow.G = G; cRow.B = B;
			mALData.Colors.AddColorsRow(cRow);
		}
		return cRow;
	}

	private JaldaRaDataSet.SetsRow GetSetRow(string name, PrimitiveTypes primType) {
		return GetSetRow(name, (int)primType);
	}

	/// <summary>
	/// Returns the existing set with this name and type, or adds and returns a new one, so each
	/// pair appears once.
	/// </summary>
	private JaldaRaDataSet.SetsRow GetSetRow(string name, int primType) {
		JaldaRaDataSet.SetsRow sRow = mALData.Sets.FindByNamePrimitiveType(name, primType);
		if (sRow == null) {
			sRow = mALData.Sets.NewSetsRow();
			sRow.Name = name; sRow.PrimitiveType = primType;
			mALData.Sets.AddSetsRow(sRow);
		}
		return sRow;
	}
}
}
