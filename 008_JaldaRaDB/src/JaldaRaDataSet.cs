/*
 * Builds an in-memory schema of twelve typed tables and eleven named relations in its constructor.
 * Rows are made through each table's New…Row method and read through typed properties, which turn
 * DBNull into the type's default. TypedTable makes DataTable create the right row class, and
 * TypedRow finds parents by relation name, so a name used in a row property must match one given
 * to Relate. Every relation is built without constraints: rows may be added in any order, and a
 * child whose key matches no parent is kept, with a null parent property.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;

namespace JaldaRaDB {
public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

/// <summary>
/// The typed DataSet of the CAD's XML export. Each column's Caption is the XPath (relative to the
/// element) of the value JaldaRaData imports; "$" marks a column that the import sets itself.
/// </summary>
public class JaldaRaDataSet : DataSet {
	/// <summary>
	/// Base of the tables: it ties the row class TRow to DataTable's row factory and gives the
	/// column helpers the table constructors use.
	/// </summary>
	public abstract class TypedTable<TRow> : DataTable where TRow : DataRow {
		protected TypedTable(string name) : base(name) { }

		/// <summary>
		/// DataTable uses this type to build rows, so NewRow returns a TRow rather than a plain
		/// DataRow.
		/// </summary>
		protected override Type GetRowType() { return typeof(TRow); }

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			// NonPublic is needed because each row class's constructor is internal. A row class
			// without a constructor taking a DataRowBuilder makes this throw
			// MissingMethodException.
			return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
				null, new object[] { builder }, null);
		}

		/// <summary>
		/// Indexes by position in Rows, not by key.
		/// </summary>
		public TRow this[int index] { get { return (TRow)Rows[index]; } }
		public int Count { get { return Rows.Count; } }
		/// <summary>
		/// Non-generic, so foreach over a table yields objects; a loop declared with the row type
		/// casts each one.
		/// </summary>
		public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

		/// <summary>Adds a column with its import path and the value a new row starts with.</summary>
		protected DataColumn Col(string name, Type type, string caption, object defaultValue = null) {
			// Columns.Add throws if the name is already in the table, so each name may be declared
			// only once per table.
			DataColumn c = Columns.Add(name, type);
			c.Caption = caption;
			// Without a default, a new row holds DBNull in the column. For example, GeneralData's
			// LayerName starts as DBNull, so it reads as null and LayersRow stays null until it is
			// set.
			if (defaultValue != null) c.DefaultValue = defaultValue;
			return c;
		}

		protected DataColumn Id(string name) {
			DataColumn c = Col(name, typeof(int), "$");
			// New rows are numbered 1, 2, 3 in the order they are made, counted per table.
			c.AutoIncrement = true;
			c.AutoIncrementSeed = 1;
			return c;
		}

		/// <summary>
		/// Values go in the order of the table's PrimaryKey, and no match gives null. Only tables
		/// that set a PrimaryKey can use it.
		/// </summary>
		protected TRow Find(params object[] key) { return (TRow)Rows.Find(key); }
	}

	public abstract class TypedRow : DataRow {
		protected TypedRow(DataRowBuilder rb) : base(rb) { }
		/// <summary>
		/// DBNull, or a value of another type, gives default(T): 0 for numbers and null for
		/// strings.
		/// </summary>
		protected T Get<T>(string column) { return this[column] is T v ? v : default(T); }
		/// <summary>
		/// Looks the relation up by name in the owning DataSet on each call. A row with no matching
		/// parent gives null.
		/// </summary>
		protected DataRow Parent(string relation) { return GetParentRow(Table.DataSet.Relations[relation]); }
		/// <summary>
		/// Copies the parent's key values into this row's child columns. For example, setting a
		/// FloorsRow's BuildingsRow writes that building's ID into BuildingID.
		/// </summary>
		protected void SetParent(string relation, DataRow parent) { SetParentRow(parent, Table.DataSet.Relations[relation]); }
	}

	public class ProjectDataTable : TypedTable<ProjectRow> {
		public ProjectDataTable() : base("Project") {
			Col("Name", typeof(string), "@ProjName", "");
			Col("ProductName", typeof(string), "@ProductName", "");
			Col("ProductVersion", typeof(string), "@ProductVersion", "");
			Col("SerialNumber", typeof(string), "@SerialNumber", "");
		}
		public ProjectRow NewProjectRow() { return (ProjectRow)NewRow(); }
		public void AddProjectRow(ProjectRow row) { Rows.Add(row); }
	}
	public class ProjectRow : TypedRow {
		internal ProjectRow(DataRowBuilder rb) : base(rb) { }
		public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
		public string ProductName { get { return Get<string>("ProductName"); } set { this["ProductName"] = value; } }
	}

	public class BuildingsDataTable : TypedTable<BuildingsRow> {
		public BuildingsDataTable() : base("Buildings") {
			// A key column must be unique and not null, and ID has no default, so adding a row
			// without an ID throws.
			PrimaryKey = new[] { Col("ID", typeof(int), "@Identifier") };
			Col("Name", typeof(string), "@Name", "");
		}
		public BuildingsRow NewBuildingsRow() { return (BuildingsRow)NewRow(); }
		public void AddBuildingsRow(BuildingsRow row) { Rows.Add(row); }
	}
	public class BuildingsRow : TypedRow {
		internal BuildingsRow(DataRowBuilder rb) : base(rb) { }
		public int ID { get { return Get<int>("ID"); } }
		public string Name { get { return Get<string>("Name"); } }
	}

	public class FloorsDataTable : TypedTable<FloorsRow> {
		public FloorsDataTable() : base("Floors") {
			// A floor is keyed by building and level together. BuildingID is filled through the
			// BuildingsRow setter.
			PrimaryKey = new[] { Col("BuildingID", typeof(int), "$"), Col("Level", typeof(int), "@Level") };
			Col("Name", typeof(string), "@Name", "");
			Col("Height", typeof(double), "@Height", 0.0);
		}
		public FloorsRow NewFloorsRow() { return (FloorsRow)NewRow(); }
		public void AddFloorsRow(FloorsRow row) { Rows.Add(row); }
		/// <summary>
		/// Arguments go in key order: building first, then level.
		/// </summary>
		public FloorsRow FindByBuildingIDLevel(int buildingID, int level) { return Find(buildingID, level); }
	}
	public class FloorsRow : TypedRow {
		internal FloorsRow(DataRowBuilder rb) : base(rb) { }
		public int Level { get { return Get<int>("Level"); } set { this["Level"] = value; } }
		public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
		public BuildingsRow BuildingsRow { get { return (BuildingsRow)Parent("Buildings_Floors"); } set { SetParent("Buildings_Floors", value); } }
	}

	public class ColorsDataTable : TypedTable<ColorsRow> {
		public ColorsDataTable() : base("Colors") {
			Id("ID");
			// The key is the color itself, so each RGB triple fits in one row. The autonumbered ID
			// is what Layers and GeneralData refer to.
			PrimaryKey = new[] { RColumn = Col("R", typeof(int), "@R"), GColumn = Col("G", typeof(int), "@G"), BColumn = Col("B", typeof(int), "@B") };
		}
		public DataColumn RColumn { get; }
		public DataColumn GColumn { get; }
		public DataColumn BColumn { get; }
		public ColorsRow NewColorsRow() { return (ColorsRow)NewRow(); }
		public void AddColorsRow(ColorsRow row) { Rows.Add(row); }
		public ColorsRow FindByRGB(int r, int g, int b) { return Find(r, g, b); }
	}
	public class ColorsRow : TypedRow {
		internal ColorsRow(DataRowBuilder rb) : base(rb) { }
		public int R { get { return Get<int>("R"); } set { this["R"] = value; } }
		public int G { get { return Get<int>("G"); } set { this["G"] = value; } }
		public int B { get { return Get<int>("B"); } set { this["B"] = value; } }
	}

	public class LayersDataTable : TypedTable<LayersRow> {
		public LayersDataTable() : base("Layers") {
			PrimaryKey = new[] { Col("Name", typeof(string), "@Name") };
			Col("ColorID", typeof(int), "$");
		}
		public LayersRow NewLayersRow() { return (LayersRow)NewRow(); }
		public void AddLayersRow(LayersRow row) { Rows.Add(row); }
		/// <summary>
		/// A null name returns null without a search.
		/// </summary>
		public LayersRow FindByName(string name) { return name == null ? null : Find(name); }
	}
	public class LayersRow : TypedRow {
		internal LayersRow(DataRowBuilder rb) : base(rb) { }
		public string Name { get { return Get<string>("Name"); } }
		public ColorsRow ColorsRow { get { return (ColorsRow)Parent("Colors_Layers"); } set { SetParent("Colors_Layers", value); } }
	}

	public class SetsDataTable : TypedTable<SetsRow> {
		public SetsDataTable() : base("Sets") {
			Id("ID");
			// Keyed by name and primitive type, so the same name under two types gives two rows.
			PrimaryKey = new[] { Col("Name", typeof(string), "$"), Col("PrimitiveType", typeof(int), "$") };
		}
		public SetsRow NewSetsRow() { return (SetsRow)NewRow(); }
		public void AddSetsRow(SetsRow row) { Rows.Add(row); }
		/// <summary>
		/// Null is looked up as "", matching the Name setter, which stores null as "". A set saved
		/// with a null name is therefore found by either null or "".
		/// </summary>
		public SetsRow FindByNamePrimitiveType(string name, int primitiveType) { return Find(name ?? "", primitiveType); }
	}
	public class SetsRow : TypedRow {
		internal SetsRow(DataRowBuilder rb) : base(rb) { }
		public string Name { get { return Get<string>("Name"); } set { this["Name"] = value ?? ""; } }
		public int PrimitiveType { get { return Get<int>("PrimitiveType"); } set { this["PrimitiveType"] = value; } }
	}

	public class GeneralDataDataTable : TypedTable<GeneralDataRow> {
		public GeneralDataDataTable() : base("GeneralData") {
			PrimaryKey = new[] { Id("ID") };
			Col("PrimitiveType", typeof(int), "GeneralParams/@PrimitiveType", 0);
			Col("ParentID", typeof(int), "GeneralParams/@ParentID", 0);
			Col("SetName", typeof(string), "@SetName", "");
			// No default: a row where this is never set keeps DBNull and has no layer parent.
			Col("LayerName", typeof(string), "GeneralParams/Attributes/@LayerName");
			// Together with FloorIndex this refers to Floors (BuildingID, Level). Both default to
			// 0, so a row that sets neither links to level 0 of building 0, if that floor exists.
			Col("BuildingIndex", typeof(int), "GeneralParams/Attributes/@BuildingID", 0);
			Col("FloorIndex", typeof(int), "GeneralParams/Attributes/@FloorIndex", 0);
			Col("ColorID", typeof(int), "$");
			Col("SetID", typeof(int), "$");
		}
		public GeneralDataRow NewGeneralDataRow() { return (GeneralDataRow)NewRow(); }
		public void AddGeneralDataRow(GeneralDataRow row) { Rows.Add(row); }
	}
	public class GeneralDataRow : TypedRow {
		internal GeneralDataRow(DataRowBuilder rb) : base(rb) { }
		public int PrimitiveType { get { return Get<int>("PrimitiveType"); } }
		public string SetName { get { return Get<string>("SetName"); } }
		public string LayerName { get { return Get<string>("LayerName"); } }
		public int BuildingIndex { get { return Get<int>("BuildingIndex"); } }
		public int FloorIndex { get { return Get<int>("FloorIndex"); } }
		public LayersRow LayersRow { get { return (LayersRow)Parent("Layers_GeneralData"); } set { SetParent("Layers_GeneralData", value); } }
		public FloorsRow FloorsRow { get { return (FloorsRow)Parent("Floors_GeneralData"); } set { SetParent("Floors_GeneralData", value); } }
		public SetsRow SetsRow { get { return (SetsRow)Parent("Sets_GeneralData"); } set { SetParent("Sets_GeneralData", value); } }
		public ColorsRow ColorsRow { get { return (ColorsRow)Parent("Colors_GeneralData"); } set { SetParent("Colors_GeneralData", value); } }
	}

	public class UserParamsDataTable : TypedTable<UserParamsRow> {
		public UserParamsDataTable() : base("UserParams") {
			// No primary key; a parameter is tied to its element only by GeneralDataID and Index.
			Col("GeneralDataID", typeof(int), "$");
			Col("Index", typeof(int), "$");
			Col("Code", typeof(string), "@Code", "");
			Col("Description", typeof(string), "@Description", "");
			Col("Value", typeof(string), "@Value", "");
		}
		public UserParamsRow NewUserParamsRow() { return (UserParamsRow)NewRow(); }
		public void AddUserParamsRow(UserParamsRow row) { Rows.Add(row); }
	}
	public class UserParamsRow : TypedRow {
		internal UserParamsRow(DataRowBuilder rb) : base(rb) { }
		public int Index { get { return Get<int>("Index"); } set { this["Index"] = value; } }
		public GeneralDataRow GeneralDataRow { get { return (GeneralDataRow)Parent("GeneralData_UserParams"); } set { SetParent("GeneralData_UserParams", value); } }
	}

	public class WallsDataTable : TypedTable<WallsRow> {
		public WallsDataTable() : base("Walls") {
			// Keyed by the export's own @ID, which WallLaminates.WallID refers to.
			PrimaryKey = new[] { Col("ID", typeof(int), "@ID") };
			Col("GeneralDataID", typeof(int), "$");
			Col("Length1", typeof(double), "@Length1", 0.0);
			Col("Length2", typeof(double), "@Length2", 0.0);
		}
		public WallsRow NewWallsRow() { return (WallsRow)NewRow(); }
		public void AddWallsRow(WallsRow row) { Rows.Add(row); }
	}
	public class WallsRow : TypedRow {
		internal WallsRow(DataRowBuilder rb) : base(rb) { }
		public GeneralDataRow GeneralDataRow { get { return (GeneralDataRow)Parent("GeneralData_Walls"); } set { SetParent("GeneralData_Walls", value); } }
	}

	public class WallLaminatesDataTable : TypedTable<WallLaminatesRow> {
		public WallLaminatesDataTable() : base("WallLaminates") {
			Col("WallID", typeof(int), "$");
			Col("Index", typeof(int), "$");
			Col("Material", typeof(string), "@Material", "");
			Col("Width", typeof(double), "@Width", 0.0);
		}
		public WallLaminatesRow NewWallLaminatesRow() { return (WallLaminatesRow)NewRow(); }
		public void AddWallLaminatesRow(WallLaminatesRow row) { Rows.Add(row); }
	}
	public class WallLaminatesRow : TypedRow {
		internal WallLaminatesRow(DataRowBuilder rb) : base(rb) { }
		public int Index { get { return Get<int>("Index"); } set { this["Index"] = value; } }
		public WallsRow WallsRow { get { return (WallsRow)Parent("Walls_WallLaminates"); } set { SetParent("Walls_WallLaminates", value); } }
	}

	public class RoomBooksDataTable : TypedTable<RoomBooksRow> {
		public RoomBooksDataTable() : base("RoomBooks") {
			PrimaryKey = new[] { Col("ID", typeof(int), "@ID") };
			Col("GeneralDataID", typeof(int), "$");
			Col("RoomNumber", typeof(string), "@RoomNumber", "");
			Col("RoomName", typeof(string), "@RoomName", "");
			Col("FlatName", typeof(string), "@FlatName", "");
			// Column and attribute names differ here: RoomType holds @CreationMethod and Kind
			// holds @RoomKind.
			Col("RoomType", typeof(int), "@CreationMethod", 0);
			Col("Kind", typeof(int), "@RoomKind", 0);
			Col("AreaFaktor", typeof(int), "@AreaFaktor", 100);
			Col("WoFlArea", typeof(double), "@WoFlArea", 0.0);
			Col("StairWofivRule", typeof(string), "&1@StairWofivRule", "");
		}
		public RoomBooksRow NewRoomBooksRow() { return (RoomBooksRow)NewRow(); }
		public void AddRoomBooksRow(RoomBooksRow row) { Rows.Add(row); }
	}
	public class RoomBooksRow : TypedRow {
		internal RoomBooksRow(DataRowBuilder rb) : base(rb) { }
		public int ID { get { return Get<int>("ID"); } }
		public string RoomNumber { get { return Get<string>("RoomNumber"); } }
		public string RoomName { get { return Get<string>("RoomName"); } }
		public string FlatName { get { return Get<string>("FlatName"); } }
		public int RoomType { get { return Get<int>("RoomType"); } }
		public int Kind { get { return Get<int>("Kind"); } }
		public int AreaFaktor { get { return Get<int>("AreaFaktor"); } }
		public double WoFlArea { get { return Get<double>("WoFlArea"); } }
		public string StairWofivRule { get { return Get<string>("StairWofivRule"); } }
		public GeneralDataRow GeneralDataRow { get { return (GeneralDataRow)Parent("GeneralData_RoomBooks"); } set { SetParent("GeneralData_RoomBooks", value); } }
	}

	public class RoomBookAreasDataTable : TypedTable<RoomBookAreasRow> {
		public RoomBookAreasDataTable() : base("RoomBookAreas") {
			Col("RoomBookID", typeof(int), "$");
			// The AreaType column is marked "$", while the @AreaType attribute goes into Type, so
			// the two columns may hold different values.
			Col("AreaType", typeof(int), "$");
			Col("Index", typeof(int), "$");
			Col("Type", typeof(int), "@AreaType", 0);
			Col("Value0", typeof(double), "@Value0", 0.0);
			Col("Value1", typeof(double), "@Value1", 0.0);
			Col("Value2", typeof(double), "@Value2", 0.0);
			Col("Area", typeof(double), "@Area", 0.0);
		}
		public RoomBookAreasRow NewRoomBookAreasRow() { return (RoomBookAreasRow)NewRow(); }
		public void AddRoomBookAreasRow(RoomBookAreasRow row) { Rows.Add(row); }
	}
	public class RoomBookAreasRow : TypedRow {
		internal RoomBookAreasRow(DataRowBuilder rb) : base(rb) { }
		public int RoomBookID { get { return Get<int>("RoomBookID"); } }
		public int AreaType { get { return Get<int>("AreaType"); } set { this["AreaType"] = value; } }
		public int Index { get { return Get<int>("Index"); } set { this["Index"] = value; } }
		public int Type { get { return Get<int>("Type"); } }
		public double Value0 { get { return Get<double>("Value0"); } }
		public double Value1 { get { return Get<double>("Value1"); } }
		public double Value2 { get { return Get<double>("Value2"); } }
		public double Area { get { return Get<double>("Area"); } }
		public RoomBooksRow RoomBooksRow { get { return (RoomBooksRow)Parent("RoomBooks_RoomBookAreas"); } set { SetParent("RoomBooks_RoomBookAreas", value); } }
	}

	public JaldaRaDataSet() {
		DataSetName = "JaldaRaDataSet";
		// Each property is assigned inside the array that adds its table, so the properties and
		// Tables hold the same instances. Tables are added before any relation because Relate
		// finds columns by name through them.
		Tables.AddRange(new DataTable[] { Project = new ProjectDataTable(), Buildings = new BuildingsDataTable(), Floors = new FloorsDataTable(),
			Colors = new ColorsDataTable(), Layers = new LayersDataTable(), Sets = new SetsDataTable(), GeneralData = new GeneralDataDataTable(),
			UserParams = new UserParamsDataTable(), Walls = new WallsDataTable(), WallLaminates = new WallLaminatesDataTable(),
			RoomBooks = new RoomBooksDataTable(), RoomBookAreas = new RoomBookAreasDataTable() });
		// These names are the ones the row properties pass to Parent and SetParent. Renaming only
		// one side breaks the lookup at run time.
		Relate("Buildings_Floors", Buildings, new[] { "ID" }, Floors, new[] { "BuildingID" });
		Relate("Colors_Layers", Colors, new[] { "ID" }, Layers, new[] { "ColorID" });
		Relate("Layers_GeneralData", Layers, new[] { "Name" }, GeneralData, new[] { "LayerName" });
		// Two-column relation: BuildingIndex pairs with BuildingID and FloorIndex with Level, in
		// that order.
		Relate("Floors_GeneralData", Floors, new[] { "BuildingID", "Level" }, GeneralData, new[] { "BuildingIndex", "FloorIndex" });
		Relate("Sets_GeneralData", Sets, new[] { "ID" }, GeneralData, new[] { "SetID" });
		Relate("Colors_GeneralData", Colors, new[] { "ID" }, GeneralData, new[] { "ColorID" });
		Relate("GeneralData_UserParams", GeneralData, new[] { "ID" }, UserParams, new[] { "GeneralDataID" });
		Relate("GeneralData_Walls", GeneralData, new[] { "ID" }, Walls, new[] { "GeneralDataID" });
		Relate("Walls_WallLaminates", Walls, new[] { "ID" }, WallLaminates, new[] { "WallID" });
		Relate("GeneralData_RoomBooks", GeneralData, new[] { "ID" }, RoomBooks, new[] { "GeneralDataID" });
		Relate("RoomBooks_RoomBookAreas", RoomBooks, new[] { "ID" }, RoomBookAreas, new[] { "RoomBookID" });
	}

	private void Relate(string name, DataTable parent, string[] parentColumns, DataTable child, string[] childColumns) {
		// With createConstraints false, no unique or foreign-key constraint is added. Children may
		// therefore come before their parents or match none, and removing a parent leaves its
		// children in place.
		Relations.Add(new DataRelation(name, Array.ConvertAll(parentColumns, c => parent.Columns[c]),
			Array.ConvertAll(childColumns, c => child.Columns[c]), false));
	}

	public ProjectDataTable Project { get; }
	public BuildingsDataTable Buildings { get; }
	public FloorsDataTable Floors { get; }
	public ColorsDataTable Colors { get; }
	public LayersDataTable Layers { get; }
	public SetsDataTable Sets { get; }
	public GeneralDataDataTable GeneralData { get; }
	public UserParamsDataTable UserParams { get; }
	public WallsDataTable Walls { get; }
	public WallLaminatesDataTable WallLaminates { get; }
	public RoomBooksDataTable RoomBooks { get; }
	public RoomBookAreasDataTable RoomBookAreas { get; }
}
}
