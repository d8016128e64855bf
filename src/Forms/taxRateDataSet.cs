/*
 * Holds tax rates as a typed DataSet with one table, "TaxRate", whose rows carry a service number,
 * sequence number, tax ID, rate and compound flag, keyed by an auto-incrementing UniqueID.
 * taxRateDataSet builds or restores the schema, TaxRateDataTable caches its column objects in
 * fields, and TaxRateRow reads and writes cells through those cached columns. Each path that
 * replaces the schema (deserialising, reading XML, cloning, removing a table) must end with
 * InitVars so the cached table and column fields point at the objects the set now holds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Collections;
using System.Diagnostics;

namespace BankPayment.Forms {

	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[DebuggerStepThrough()]
	public class taxRateDataSet : DataSet {

		/// <summary>
		/// Cached reference to the "TaxRate" table, refreshed by InitVars; it becomes null if that
		/// table is removed.
		/// </summary>
		private taxRateDataSet.TaxRateDataTable tableTaxRate;

		public taxRateDataSet() {
			this.InitClass();
			// The handler only reacts to removals, which rebind the cached table field through
			// InitVars.
			CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
		}

		/// <summary>
		/// Restores the set from serialised state: rebuilds the schema from the "XmlSchema" string
		/// if one is present, otherwise builds the default schema, then loads the data with
		/// GetSerializationData.
		/// </summary>
		protected taxRateDataSet(SerializationInfo info, StreamingContext context) {
			string strSchema =  ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((strSchema != null)
						 == true) {
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
				if ((ds.Tables["TaxRate"] != null)
							 == true) {
					// The typed table is added empty before the merge so Merge, matching by name,
					// fills it with columns and rows instead of creating a plain DataTable.
					base.Tables.Add(new taxRateDataSet.TaxRateDataTable(ds.Tables["TaxRate"]));
				}
				this.DataSetName =  ds.DataSetName;
				this.Prefix =  ds.Prefix;
				this.Namespace =  ds.Namespace;
				this.Locale =  ds.Locale;
				this.CaseSensitive =  ds.CaseSensitive;
				this.EnforceConstraints =  ds.EnforceConstraints;
				// MissingSchemaAction.Add lets the merge create the columns the empty typed table
				// lacks.
				this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
				// Binds the column fields only after the merge has added the columns; before that
				// they would all be null.
				this.InitVars();
			}
			else {
				this.InitClass();
			}
			this.GetSerializationData(info, context);
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TaxRateDataTable TaxRate {
			get {
				return this.tableTaxRate;
			}
		}

		public override DataSet Clone() {
			// base.Clone copies only the schema into a new instance of this type, so the cached
			// fields must be rebound to the tables the clone actually holds.
			taxRateDataSet cln =  ((taxRateDataSet)(base.Clone()));
			cln.InitVars();
			return cln;
		}

		/// <summary>
		/// Returning false keeps tables and relations out of the designer's serialised output.
		/// </summary>
		protected override bool ShouldSerializeTables() {
			return false;
		}

		protected override bool ShouldSerializeRelations() {
			return false;
		}

		protected override void ReadXmlSerializable(XmlReader reader) {
			// Reset clears the current schema and data so the XML replaces rather than adds to
			// them; the steps after it repeat the deserialising constructor's sequence.
			this.Reset();
			DataSet ds = new DataSet();
			ds.ReadXml(reader);
			if ((ds.Tables["TaxRate"] != null)
						 == true) {
				base.Tables.Add(new taxRateDataSet.TaxRateDataTable(ds.Tables["TaxRate"]));
			}
			this.DataSetName =  ds.DataSetName;
			this.Prefix =  ds.Prefix;
			this.Namespace =  ds.Namespace;
			this.Locale =  ds.Locale;
			this.CaseSensitive =  ds.CaseSensitive;
			this.EnforceConstraints =  ds.EnforceConstraints;
			this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
			this.InitVars();
		}

		protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			MemoryStream stream = new  MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			// Rewinds the stream; without it XmlSchema.Read would start at the end and find no
			// schema.
			stream.Position =  0;
			return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
		}

		internal void InitVars() {
			this.tableTaxRate =  ((TaxRateDataTable)(base.Tables["TaxRate"]));
			if ((this.tableTaxRate != null)
						 == true) {
				this.tableTaxRate.InitVars();
			}
		}

		private void InitClass() {
			this.DataSetName =  "taxRateDataSet";
			this.Prefix =  "";
			this.Namespace =  "http://www.tempuri.org/taxRateDataSet.xsd";
			// Defaults: en-US locale, case-insensitive comparisons and enforced constraints, later
			// copied by the TaxRate table unless it sets its own.
			this.Locale =  new System.Globalization.CultureInfo("en-US");
			this.CaseSensitive =  false;
			this.EnforceConstraints =  true;
			this.tableTaxRate =  new TaxRateDataTable();
			base.Tables.Add(this.tableTaxRate);
		}

		private bool ShouldSerializeTaxRate() {
			return false;
		}

		private  void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)
						 == true) {
				this.InitVars();
			}
		}

		public delegate void TaxRateRowChangeEventHandler(object sender, TaxRateRowChangeEvent e);

		[DebuggerStepThrough()]
		public class TaxRateRowChangeEvent : EventArgs {

			private  TaxRateRow eventRow;

			private  DataRowAction eventAction;

			public TaxRateRowChangeEvent(TaxRateRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			public TaxRateRow Row {
				get {
					return this.eventRow;
				}
			}

			public DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		[DebuggerStepThrough()]
		public class TaxRateDataTable : DataTable, System.Collections.IEnumerable {

			private DataColumn columnUniqueID;

			private DataColumn columnRService;

			private DataColumn columnSeqNumber;

			private DataColumn columnTaxID;

			private DataColumn columnTaxRate;

			private DataColumn columnCompound;

			internal TaxRateDataTable() : 
					base("TaxRate") {
				this.InitClass();
			}

			/// <summary>
			/// Copies only table-level properties from a loaded table; columns come later through
			/// Merge. CaseSensitive, Locale and Namespace are set only when they differ from the
			/// source's DataSet, so otherwise they follow the containing set. The source must
			/// belong to a DataSet, since its DataSet is read.
			/// </summary>
			internal TaxRateDataTable(DataTable table) : 
					base(table.TableName) {
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)
							 == true) {
					this.CaseSensitive =  table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())
							 == true) {
					this.Locale =  table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)
							 == true) {
					this.Namespace =  table.Namespace;
				}
				this.Prefix =  table.Prefix;
				this.MinimumCapacity =  table.MinimumCapacity;
				this.DisplayExpression =  table.DisplayExpression;
			}

			[Browsable(false)]
			public  int Count {
				get {
					return this.Rows.Count;
				}
			}

			internal  DataColumn UniqueIDColumn {
				get {
					return this.columnUniqueID;
				}
			}

			internal  DataColumn RServiceColumn {
				get {
					return this.columnRService;
				}
			}

			internal  DataColumn SeqNumberColumn {
				get {
					return this.columnSeqNumber;
				}
			}

			internal  DataColumn TaxIDColumn {
				get {
					return this.columnTaxID;
				}
			}

			internal  DataColumn TaxRateColumn {
				get {
					return this.columnTaxRate;
				}
			}

			internal  DataColumn CompoundColumn {
				get {
					return this.columnCompound;
				}
			}

			/// <summary>
			/// Casts the plain row; indexes outside 0 to Count - 1 throw as DataRowCollection does.
			/// </summary>
			public  TaxRateRow this[int index] {
				get {
					return ((TaxRateRow)(this.Rows[index]));
				}
			}

			public event TaxRateRowChangeEventHandler TaxRateRowChanged;

			public event TaxRateRowChangeEventHandler TaxRateRowChanging;

			public event TaxRateRowChangeEventHandler TaxRateRowDeleted;

			public event TaxRateRowChangeEventHandler TaxRateRowDeleting;

			public  void AddTaxRateRow(TaxRateRow row) {
				this.Rows.Add(row);
			}

			/// <summary>
			/// The null first slot lets the UniqueID column fill itself by auto-increment: with the
			/// default seed 0 and step 1, the first row added gets 0 and the next 1.
			/// </summary>
			public  TaxRateRow AddTaxRateRow(int RService, byte SeqNumber, string TaxID, float TaxRate, bool Compound) {
				TaxRateRow rowTaxRateRow = ((TaxRateRow)(this.NewRow()));
				rowTaxRateRow.ItemArray = new object[] {
						null,
						RService,
						SeqNumber,
						TaxID,
						TaxRate,
						Compound};
				this.Rows.Add(rowTaxRateRow);
				return rowTaxRateRow;
			}

			/// <summary>
			/// Find searches the primary key, which the UniqueConstraint built in InitClass sets to
			/// UniqueID; it returns null when no row matches.
			/// </summary>
			public  TaxRateRow FindByUniqueID(int UniqueID) {
				return ((TaxRateRow)(this.Rows.Find(new object[] {
							UniqueID})));
			}

			public IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}

			public override DataTable Clone() {
				TaxRateDataTable cln =  ((TaxRateDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Called by the base class when cloning or copying, so those produce a
			/// TaxRateDataTable rather than a plain DataTable.
			/// </summary>
			protected override DataTable CreateInstance() {
				return new TaxRateDataTable();
			}

			/// <summary>
			/// Looks columns up by name; a column missing from a loaded schema leaves its field
			/// null, and row accessors using it would then fail.
			/// </summary>
			internal  void InitVars() {
				this.columnUniqueID =  base.Columns["UniqueID"];
				this.columnRService =  base.Columns["RService"];
				this.columnSeqNumber =  base.Columns["SeqNumber"];
				this.columnTaxID =  base.Columns["TaxID"];
				this.columnTaxRate =  base.Columns["TaxRate"];
				this.columnCompound =  base.Columns["Compound"];
			}

			private  void InitClass() {
				this.columnUniqueID =  new DataColumn("UniqueID", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnUniqueID);
				this.columnRService =  new DataColumn("RService", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnRService);
				this.columnSeqNumber =  new DataColumn("SeqNumber", typeof(byte), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnSeqNumber);
				this.columnTaxID =  new DataColumn("TaxID", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnTaxID);
				this.columnTaxRate =  new DataColumn("TaxRate", typeof(float), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnTaxRate);
				this.columnCompound =  new DataColumn("Compound", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCompound);
				// The true argument makes UniqueID the table's primary key, which FindByUniqueID
				// depends on.
				this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnUniqueID}, true));
				this.columnUniqueID.AutoIncrement =  true;
				// UniqueID is the only column that rejects DBNull; every other column allows it,
				// hence the Is…Null and Set…Null pairs on the row.
				this.columnUniqueID.AllowDBNull =  false;
				this.columnUniqueID.Unique =  true;
			}

			public  TaxRateRow NewTaxRateRow() {
				return ((TaxRateRow)(this.NewRow()));
			}

			/// <summary>
			/// Makes NewRow and rows read from XML or merged in come back as TaxRateRow instances.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new TaxRateRow(builder);
			}

			protected override Type GetRowType() {
				return typeof(TaxRateRow);
			}

			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				// The base call comes first so handlers of the untyped RowChanged event run before
				// the typed one; the typed events below follow the same order.
				base.OnRowChanged(e);
				if ((this.TaxRateRowChanged != null)
							 == true) {
					this.TaxRateRowChanged(this, new TaxRateRowChangeEvent(((TaxRateRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.TaxRateRowChanging != null)
							 == true) {
					this.TaxRateRowChanging(this, new TaxRateRowChangeEvent(((TaxRateRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.TaxRateRowDeleted != null)
							 == true) {
					this.TaxRateRowDeleted(this, new TaxRateRowChangeEvent(((TaxRateRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.TaxRateRowDeleting != null)
							 == true) {
					this.TaxRateRowDeleting(this, new TaxRateRowChangeEvent(((TaxRateRow)(e.Row)), e.Action));
				}
			}

			public  void RemoveTaxRateRow(TaxRateRow row) {
				this.Rows.Remove(row);
			}
		}

		[DebuggerStepThrough()]
		public class TaxRateRow : DataRow {

			private  TaxRateDataTable tableTaxRate;

			/// <summary>
			/// Caches the owning typed table so property accessors can reach its column fields; the
			/// builder guarantees the table is a TaxRateDataTable.
			/// </summary>
			internal TaxRateRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableTaxRate =  ((TaxRateDataTable)(this.Table));
			}

			public  int UniqueID {
				get {
					// Unlike the other getters this one has no DBNull handling, relying on the
					// column rejecting DBNull.
					return ((int)(this[this.tableTaxRate.UniqueIDColumn]));
				}
				set {
					this[this.tableTaxRate.UniqueIDColumn] = value;
				}
			}

			public  int RService {
				get {
					// A DBNull cell fails the unboxing cast with InvalidCastException, which is
					// rethrown as StrongTypingException; callers should test IsRServiceNull first.
					// The other nullable getters work the same way.
					try {
						return ((int)(this[this.tableTaxRate.RServiceColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set {
					// The value is boxed and stored; the column's type and constraints are checked
					// by DataRow, and assigning to an attached row raises the typed change events.
					this[this.tableTaxRate.RServiceColumn] = value;
				}
			}

			public  byte SeqNumber {
				get {
					try {
						return ((byte)(this[this.tableTaxRate.SeqNumberColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set {
					this[this.tableTaxRate.SeqNumberColumn] = value;
				}
			}

			public  string TaxID {
				get {
					try {
						return ((string)(this[this.tableTaxRate.TaxIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set {
					this[this.tableTaxRate.TaxIDColumn] = value;
				}
			}

			public  float TaxRate {
				get {
					try {
						return ((float)(this[this.tableTaxRate.TaxRateColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set {
					this[this.tableTaxRate.TaxRateColumn] = value;
				}
			}

			public  bool Compound {
				get {
					try {
						return ((bool)(this[this.tableTaxRate.CompoundColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set {
					this[this.tableTaxRate.CompoundColumn] = value;
				}
			}

			public bool IsRServiceNull() {
				return this.IsNull(this.tableTaxRate.RServiceColumn);
			}

			public void SetRServiceNull() {
				// Stores DBNull, which this column allows, so the RService getter will throw until
				// a value is set again.
				this[this.tableTaxRate.RServiceColumn] = System.Convert.DBNull;
			}

			public bool IsSeqNumberNull() {
				return this.IsNull(this.tableTaxRate.SeqNumberColumn);
			}

			public void SetSeqNumberNull() {
				this[this.tableTaxRate.SeqNumberColumn] = System.Convert.DBNull;
			}

			public bool IsTaxIDNull() {
				return this.IsNull(this.tableTaxRate.TaxIDColumn);
			}

			public void SetTaxIDNull() {
				this[this.tableTaxRate.TaxIDColumn] = System.Convert.DBNull;
			}

			public bool IsTaxRateNull() {
				return this.IsNull(this.tableTaxRate.TaxRateColumn);
			}

			public void SetTaxRateNull() {
				this[this.tableTaxRate.TaxRateColumn] = System.Convert.DBNull;
			}

			public bool IsCompoundNull() {
				return this.IsNull(this.tableTaxRate.CompoundColumn);
			}

			public void SetCompoundNull() {
				this[this.tableTaxRate.CompoundColumn] = System.Convert.DBNull;
			}
		}
	}
}
