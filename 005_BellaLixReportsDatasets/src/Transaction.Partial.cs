// Completes the generated typed DataSet of Transaction.Designer.cs, of which only a fragment is in
// the repository: the data set and its tables, the tables' constructors, columns and column
// properties, the tblDetailsV2 table's members, and the typed rows and row-change events.
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BellaLix.Reports.Datasets
{
    public partial class Transaction
    {
        /// <summary>
        /// Typed reference to the tblDetails table held in base.Tables; InitClass creates and adds
        /// it, and InitVars finds it again by name in a clone.
        /// </summary>
        private tblDetailsDataTable tabletblDetails;

        /// <summary>
        /// Null when the data set holds no table named tblDetailsV2, in which case the tblDetailsV2
        /// property also returns null.
        /// </summary>
        private tblDetailsV2DataTable tabletblDetailsV2;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, the ISupportInitialize pair of DataSet, so
        /// the name, namespace and both tables are set up as one initialization before the data set
        /// is used.
        /// </summary>
        public Transaction()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the field, not a lookup in Tables; in a clone it is the clone's own table only
        /// because Clone calls InitVars.
        /// </summary>
        public tblDetailsDataTable tblDetails
        {
            get { return this.tabletblDetails; }
        }

        /// <summary>
        /// Same as tblDetails, for the tblDetailsV2 table.
        /// </summary>
        public tblDetailsV2DataTable tblDetailsV2
        {
            get { return this.tabletblDetailsV2; }
        }

        /// <summary>
        /// base.Clone builds a new instance of this same type holding the structure without rows,
        /// which is why the cast holds.
        /// </summary>
        public override DataSet Clone()
        {
            Transaction cln = (Transaction)base.Clone();
            // Without this the copy's two fields would not point at the copy's own tables;
            // InitVars finds them by name so the copy's tblDetails and tblDetailsV2 properties
            // return its tables.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Returning false keeps the Tables collection from being persisted as a property of its
        /// own.
        /// </summary>
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        /// <summary>
        /// Likewise for Relations; InitClass adds no relations to this data set.
        /// </summary>
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        /// <summary>
        /// The data set's schema, which the tables' schema providers add to the schema set.
        /// </summary>
        protected override XmlSchema GetSchemaSerializable()
        {
            // The schema is written to memory and parsed back, giving an XmlSchema object for the
            // same text WriteXmlSchema produces.
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // WriteXmlSchema leaves the stream at its end; without the rewind the reader would
            // start past the last byte and find no schema.
            stream.Position = 0;
            // With a null validation handler, errors in the schema text are thrown as exceptions
            // rather than reported to a callback.
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Binds the two table fields to the tables in base.Tables by name and has each table
        /// rebind its column fields; Clone relies on it after base.Clone.
        /// </summary>
        internal void InitVars()
        {
            // The cast throws InvalidCastException if a table named tblDetails exists but is not
            // of the typed class; a missing table gives null, which the null check then skips.
            this.tabletblDetails = (tblDetailsDataTable)base.Tables["tblDetails"];
            if (this.tabletblDetails != null) this.tabletblDetails.InitVars();
            // For tblDetailsV2, its InitVars re-reads all 21 column fields by name, so a clone's
            // typed column properties point at the clone's columns.
            this.tabletblDetailsV2 = (tblDetailsV2DataTable)base.Tables["tblDetailsV2"];
            if (this.tabletblDetailsV2 != null) this.tabletblDetailsV2.InitVars();
        }

        /// <summary>
        /// Sets the data set's name, namespace and settings and creates both tables; called once,
        /// from the constructor.
        /// </summary>
        private void InitClass()
        {
            // DataSetName is the root element name in the data set's XML and schema.
            this.DataSetName = "Transaction";
            this.Prefix = "";
            // The namespace becomes the target namespace of the written schema and the fixed value
            // of the namespace attribute in TypedTableSchema, so changing it changes both.
            this.Namespace = "http://tempuri.org/Transaction.xsd";
            // With EnforceConstraints on, any constraint on the tables is checked as rows change
            // and a violation throws.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the data set carry its schema along with the
            // rows.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The field and base.Tables must hold the same instance: the typed property reads the
            // field, while Tables["tblDetails"] and InitVars go through the collection.
            this.tabletblDetails = new tblDetailsDataTable();
            base.Tables.Add(this.tabletblDetails);
            // Added second, so tblDetailsV2 is Tables[1] and tblDetails Tables[0].
            this.tabletblDetailsV2 = new tblDetailsV2DataTable();
            base.Tables.Add(this.tabletblDetailsV2);
        }

        /// <summary>
        /// A table's schema type for XML serialization: any content plus the data set's schema,
        /// added to the set unless an equal schema is already there.
        /// </summary>
        private static XmlSchemaComplexType TypedTableSchema(XmlSchemaSet xs, string tableTypeName)
        {
            // The type describes a table in XML as a sequence of an inline schema and a diffgram,
            // plus two attributes with fixed values.
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A fresh Transaction is built only to read its Namespace and schema, so each call
            // runs the full constructor and creates both tables again.
            Transaction ds = new Transaction();
            // First particle: any elements from the XML Schema namespace, that is the inline
            // schema, zero or more of them.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue is how XmlSchemaParticle marks an unbounded maxOccurs.
            any1.MaxOccurs = decimal.MaxValue;
            // Lax processing validates elements where a declaration for them is known and lets the
            // rest through unchecked.
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Second particle: one element from the diffgram namespace, the DataSet format that
            // carries rows together with their change state; MaxOccurs is left at its default of
            // 1.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // The fixed namespace attribute ties the type to the data set namespace set in
            // InitClass.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            // tableTypeName records which table class the type is for, such as
            // tblDetailsV2DataTable.
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = tableTypeName;
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            // The data set's schema goes into xs so the type's content can be resolved against it,
            // unless an identical copy is already there.
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Contains checks only the target namespace; the loop decides whether any schema under
            // it is byte-identical.
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                // The candidate is serialized once; each existing schema under the namespace is
                // serialized into its own stream for comparison.
                MemoryStream s1 = new MemoryStream();
                dsSchema.Write(s1);
                foreach (XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace))
                {
                    MemoryStream s2 = new MemoryStream();
                    schema.Write(s2);
                    // Equal length is a cheap first test and the Base64 strings then compare every
                    // byte. A match returns without adding, so a second call on the same set, for
                    // instance from another table, finds the copy the first call added and xs
                    // keeps one.
                    if (s1.Length == s2.Length && Convert.ToBase64String(s1.ToArray()) == Convert.ToBase64String(s2.ToArray())) return type;
                }
            }
            // Reached when the namespace is absent or no existing schema matches byte for byte; a
            // schema that differs only in formatting is added as another entry.
            xs.Add(dsSchema);
            return type;
        }


        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class tblDetailsDataTable
        {
            /// <summary>
            /// Column fields of tblDetails, one per column, exposed by the typed ...Column
            /// properties and through them read by every tblDetailsRow accessor.
            /// </summary>
            private DataColumn columnDocumentID;
            private DataColumn columnSerialNo;
            private DataColumn columnProductNumber;
            private DataColumn columnProductDescription;
            private DataColumn columnProductColorCode;
            private DataColumn columnProductColor;
            private DataColumn columnProductHSN;
            /// <summary>
            /// Rate01 to Rate16: sixteen numbered rate columns, which the row reads as double.
            /// </summary>
            private DataColumn columnRate01;
            private DataColumn columnRate02;
            private DataColumn columnRate03;
            private DataColumn columnRate04;
            private DataColumn columnRate05;
            private DataColumn columnRate06;
            private DataColumn columnRate07;
            private DataColumn columnRate08;
            private DataColumn columnRate09;
            private DataColumn columnRate10;
            private DataColumn columnRate11;
            private DataColumn columnRate12;
            private DataColumn columnRate13;
            private DataColumn columnRate14;
            private DataColumn columnRate15;
            private DataColumn columnRate16;
            /// <summary>
            /// Qty01 to Qty16, which the row reads as int.
            /// </summary>
            private DataColumn columnQty01;
            private DataColumn columnQty02;
            private DataColumn columnQty03;
            private DataColumn columnQty04;
            private DataColumn columnQty05;
            private DataColumn columnQty06;
            private DataColumn columnQty07;
            private DataColumn columnQty08;
            private DataColumn columnQty09;
            private DataColumn columnQty10;
            private DataColumn columnQty11;
            private DataColumn columnQty12;
            private DataColumn columnQty13;
            private DataColumn columnQty14;
            private DataColumn columnQty15;
            private DataColumn columnQty16;
            /// <summary>
            /// MRP01 to MRP16, which the row reads as double.
            /// </summary>
            private DataColumn columnMRP01;
            private DataColumn columnMRP02;
            private DataColumn columnMRP03;
            private DataColumn columnMRP04;
            private DataColumn columnMRP05;
            private DataColumn columnMRP06;
            private DataColumn columnMRP07;
            private DataColumn columnMRP08;
            private DataColumn columnMRP09;
            private DataColumn columnMRP10;
            private DataColumn columnMRP11;
            private DataColumn columnMRP12;
            private DataColumn columnMRP13;
            private DataColumn columnMRP14;
            private DataColumn columnMRP15;
            private DataColumn columnMRP16;
            /// <summary>
            /// Totals of the row: TotalQuantity is read as int, the amounts and the three tax
            /// totals as double.
            /// </summary>
            private DataColumn columnTotalQuantity;
            private DataColumn columnTotalAmount;
            private DataColumn columnTotalDiscount;
            private DataColumn columnTotalTaxableAmount;
            private DataColumn columnTotalCGST;
            private DataColumn columnTotalSGST;
            private DataColumn columnTotalIGST;
            private DataColumn columnTotalNetAmount;
            /// <summary>
            /// Size01 to Size16, which the row reads as string, unlike the numeric rate, quantity
            /// and MRP sets.
            /// </summary>
            private DataColumn columnSize01;
            private DataColumn columnSize02;
            private DataColumn columnSize03;
            private DataColumn columnSize04;
            private DataColumn columnSize05;
            private DataColumn columnSize06;
            private DataColumn columnSize07;
            private DataColumn columnSize08;
            private DataColumn columnSize09;
            private DataColumn columnSize10;
            private DataColumn columnSize11;
            private DataColumn columnSize12;
            private DataColumn columnSize13;
            private DataColumn columnSize14;
            private DataColumn columnSize15;
            private DataColumn columnSize16;

            /// <summary>
            /// TableName is set before InitClass, so the table carries its name from the start and
            /// the data set's InitVars can find it under that name.
            /// </summary>
            public tblDetailsDataTable()
            {
                this.TableName = "tblDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Rebuilds the table from serialized data: base restores the columns, and InitVars
            /// binds the column fields to them; skipping it would leave the fields null.
            /// </summary>
            protected tblDetailsDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            /// <summary>
            /// Each property returns one column field; the row accessors pass it to the row
            /// indexer, so a field that was never bound makes the matching accessor fail.
            /// </summary>
            public DataColumn DocumentIDColumn { get { return this.columnDocumentID; } }
            public DataColumn SerialNoColumn { get { return this.columnSerialNo; } }
            public DataColumn ProductNumberColumn { get { return this.columnProductNumber; } }
            public DataColumn ProductDescriptionColumn { get { return this.columnProductDescription; } }
            public DataColumn ProductColorCodeColumn { get { return this.columnProductColorCode; } }
            public DataColumn ProductColorColumn { get { return this.columnProductColor; } }
            public DataColumn ProductHSNColumn { get { return this.columnProductHSN; } }
            /// <summary>
            /// The sixteen rate column properties, Rate01Column to Rate16Column.
            /// </summary>
            public DataColumn Rate01Column { get { return this.columnRate01; } }
            public DataColumn Rate02Column { get { return this.columnRate02; } }
            public DataColumn Rate03Column { get { return this.columnRate03; } }
            public DataColumn Rate04Column { get { return this.columnRate04; } }
            public DataColumn Rate05Column { get { return this.columnRate05; } }
            public DataColumn Rate06Column { get { return this.columnRate06; } }
            public DataColumn Rate07Column { get { return this.columnRate07; } }
            public DataColumn Rate08Column { get { return this.columnRate08; } }
            public DataColumn Rate09Column { get { return this.columnRate09; } }
            public DataColumn Rate10Column { get { return this.columnRate10; } }
            public DataColumn Rate11Column { get { return this.columnRate11; } }
            public DataColumn Rate12Column { get { return this.columnRate12; } }
            public DataColumn Rate13Column { get { return this.columnRate13; } }
            public DataColumn Rate14Column { get { return this.columnRate14; } }
            public DataColumn Rate15Column { get { return this.columnRate15; } }
            public DataColumn Rate16Column { get { return this.columnRate16; } }
            /// <summary>
            /// The sixteen quantity column properties.
            /// </summary>
            public DataColumn Qty01Column { get { return this.columnQty01; } }
            public DataColumn Qty02Column { get { return this.columnQty02; } }
            public DataColumn Qty03Column { get { return this.columnQty03; } }
            public DataColumn Qty04Column { get { return this.columnQty04; } }
            public DataColumn Qty05Column { get { return this.columnQty05; } }
            public DataColumn Qty06Column { get { return this.columnQty06; } }
            public DataColumn Qty07Column { get { return this.columnQty07; } }
            public DataColumn Qty08Column { get { return this.columnQty08; } }
            public DataColumn Qty09Column { get { return this.columnQty09; } }
            public DataColumn Qty10Column { get { return this.columnQty10; } }
            public DataColumn Qty11Column { get { return this.columnQty11; } }
            public DataColumn Qty12Column { get { return this.columnQty12; } }
            public DataColumn Qty13Column { get { return this.columnQty13; } }
            public DataColumn Qty14Column { get { return this.columnQty14; } }
            public DataColumn Qty15Column { get { return this.columnQty15; } }
            public DataColumn Qty16Column { get { return this.columnQty16; } }
            /// <summary>
            /// The sixteen MRP column properties.
            /// </summary>
            public DataColumn MRP01Column { get { return this.columnMRP01; } }
            public DataColumn MRP02Column { get { return this.columnMRP02; } }
            public DataColumn MRP03Column { get { return this.columnMRP03; } }
            public DataColumn MRP04Column { get { return this.columnMRP04; } }
            public DataColumn MRP05Column { get { return this.columnMRP05; } }
            public DataColumn MRP06Column { get { return this.columnMRP06; } }
            public DataColumn MRP07Column { get { return this.columnMRP07; } }
            public DataColumn MRP08Column { get { return this.columnMRP08; } }
            public DataColumn MRP09Column { get { return this.columnMRP09; } }
            public DataColumn MRP10Column { get { return this.columnMRP10; } }
            public DataColumn MRP11Column { get { return this.columnMRP11; } }
            public DataColumn MRP12Column { get { return this.columnMRP12; } }
            public DataColumn MRP13Column { get { return this.columnMRP13; } }
            public DataColumn MRP14Column { get { return this.columnMRP14; } }
            public DataColumn MRP15Column { get { return this.columnMRP15; } }
            public DataColumn MRP16Column { get { return this.columnMRP16; } }
            /// <summary>
            /// Column properties for the eight totals.
            /// </summary>
            public DataColumn TotalQuantityColumn { get { return this.columnTotalQuantity; } }
            public DataColumn TotalAmountColumn { get { return this.columnTotalAmount; } }
            public DataColumn TotalDiscountColumn { get { return this.columnTotalDiscount; } }
            public DataColumn TotalTaxableAmountColumn { get { return this.columnTotalTaxableAmount; } }
            public DataColumn TotalCGSTColumn { get { return this.columnTotalCGST; } }
            public DataColumn TotalSGSTColumn { get { return this.columnTotalSGST; } }
            public DataColumn TotalIGSTColumn { get { return this.columnTotalIGST; } }
            public DataColumn TotalNetAmountColumn { get { return this.columnTotalNetAmount; } }
            /// <summary>
            /// Column properties for the numbered size columns.
            /// </summary>
            public DataColumn Size01Column { get { return this.columnSize01; } }
            public DataColumn Size02Column { get { return this.columnSize02; } }
            public DataColumn Size03Column { get { return this.columnSize03; } }
            public DataColumn Size04Column { get { return this.columnSize04; } }
            public DataColumn Size05Column { get { return this.columnSize05; } }
            public DataColumn Size06Column { get { return this.columnSize06; } }
            public DataColumn Size07Column { get { return this.columnSize07; } }
            public DataColumn Size08Column { get { return this.columnSize08; } }
            public DataColumn Size09Column { get { return this.columnSize09; } }
            public DataColumn Size10Column { get { return this.columnSize10; } }
            public DataColumn Size11Column { get { return this.columnSize11; } }
            public DataColumn Size12Column { get { return this.columnSize12; } }
            public DataColumn Size13Column { get { return this.columnSize13; } }
            public DataColumn Size14Column { get { return this.columnSize14; } }
            public DataColumn Size15Column { get { return this.columnSize15; } }
        }

        /// <summary>
        /// A typed row of the tblDetails table.
        /// </summary>
        public partial class tblDetailsRow : DataRow
        {
            /// <summary>
            /// The owning table, cast once in the constructor so each accessor reaches its column
            /// properties without casting again.
            /// </summary>
            private tblDetailsDataTable tabletblDetails;

            /// <summary>
            /// The row is built from a DataRowBuilder, which only a DataTable supplies, so rows
            /// come from the table and not from direct construction.
            /// </summary>
            internal tblDetailsRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblDetails = (tblDetailsDataTable)this.Table;
            }

            // Reads a column's value; a DBNull in the column is reported by its name.
            private T Get<T>(DataColumn column)
            {
                // For value types the cast is an unboxing, so the stored value must be exactly T;
                // DBNull fails this cast for every T, strings included.
                try
                {
                    return (T)this[column];
                }
                catch (InvalidCastException e)
                {
                    // The InvalidCastException is kept as the inner exception; call the matching
                    // Is...Null method first, for example IsRate05Null before Rate05, to read
                    // without risking the throw.
                    throw new StrongTypingException("The value for column '" + column.ColumnName + "' in table 'tblDetails' is DBNull.", e);
                }
            }

            /// <summary>
            /// DocumentID reads as int; IsDocumentIDNull tests for DBNull without throwing and
            /// SetDocumentIDNull writes DBNull back. The properties below follow this same getter,
            /// setter, test and clear pattern.
            /// </summary>
            public int DocumentID { get { return this.Get<int>(this.tabletblDetails.DocumentIDColumn); } set { this[this.tabletblDetails.DocumentIDColumn] = value; } }
            public bool IsDocumentIDNull() { return this.IsNull(this.tabletblDetails.DocumentIDColumn); }
            public void SetDocumentIDNull() { this[this.tabletblDetails.DocumentIDColumn] = Convert.DBNull; }

            /// <summary>
            /// A row whose SerialNo holds DBNull throws StrongTypingException naming SerialNo when
            /// read.
            /// </summary>
            public int SerialNo { get { return this.Get<int>(this.tabletblDetails.SerialNoColumn); } set { this[this.tabletblDetails.SerialNoColumn] = value; } }
            public bool IsSerialNoNull() { return this.IsNull(this.tabletblDetails.SerialNoColumn); }
            public void SetSerialNoNull() { this[this.tabletblDetails.SerialNoColumn] = Convert.DBNull; }

            /// <summary>
            /// String columns also throw on DBNull, since DBNull cannot be cast to string, so these
            /// getters never return null.
            /// </summary>
            public string ProductNumber { get { return this.Get<string>(this.tabletblDetails.ProductNumberColumn); } set { this[this.tabletblDetails.ProductNumberColumn] = value; } }
            public bool IsProductNumberNull() { return this.IsNull(this.tabletblDetails.ProductNumberColumn); }
            public void SetProductNumberNull() { this[this.tabletblDetails.ProductNumberColumn] = Convert.DBNull; }

            public string ProductDescription { get { return this.Get<string>(this.tabletblDetails.ProductDescriptionColumn); } set { this[this.tabletblDetails.ProductDescriptionColumn] = value; } }
            public bool IsProductDescriptionNull() { return this.IsNull(this.tabletblDetails.ProductDescriptionColumn); }
            public void SetProductDescriptionNull() { this[this.tabletblDetails.ProductDescriptionColumn] = Convert.DBNull; }

            /// <summary>
            /// ProductColorCode and ProductColor are separate string columns, each with its own
            /// null test.
            /// </summary>
            public string ProductColorCode { get { return this.Get<string>(this.tabletblDetails.ProductColorCodeColumn); } set { this[this.tabletblDetails.ProductColorCodeColumn] = value; } }
            public bool IsProductColorCodeNull() { return this.IsNull(this.tabletblDetails.ProductColorCodeColumn); }
            public void SetProductColorCodeNull() { this[this.tabletblDetails.ProductColorCodeColumn] = Convert.DBNull; }

            public string ProductColor { get { return this.Get<string>(this.tabletblDetails.ProductColorColumn); } set { this[this.tabletblDetails.ProductColorColumn] = value; } }
            public bool IsProductColorNull() { return this.IsNull(this.tabletblDetails.ProductColorColumn); }
            public void SetProductColorNull() { this[this.tabletblDetails.ProductColorColumn] = Convert.DBNull; }

            /// <summary>
            /// ProductHSN is held as a string, so the value is kept exactly as stored, leading
            /// zeros included.
            /// </summary>
            public string ProductHSN { get { return this.Get<string>(this.tabletblDetails.ProductHSNColumn); } set { this[this.tabletblDetails.ProductHSNColumn] = value; } }
            public bool IsProductHSNNull() { return this.IsNull(this.tabletblDetails.ProductHSNColumn); }
            public void SetProductHSNNull() { this[this.tabletblDetails.ProductHSNColumn] = Convert.DBNull; }

            /// <summary>
            /// Rate01 to Rate16 repeat one pattern with only the number changed; a slot holding
            /// DBNull throws on read, so test IsRateNNNull first.
            /// </summary>
            public double Rate01 { get { return this.Get<double>(this.tabletblDetails.Rate01Column); } set { this[this.tabletblDetails.Rate01Column] = value; } }
            public bool IsRate01Null() { return this.IsNull(this.tabletblDetails.Rate01Column); }
            public void SetRate01Null() { this[this.tabletblDetails.Rate01Column] = Convert.DBNull; }

            public double Rate02 { get { return this.Get<double>(this.tabletblDetails.Rate02Column); } set { this[this.tabletblDetails.Rate02Column] = value; } }
            public bool IsRate02Null() { return this.IsNull(this.tabletblDetails.Rate02Column); }
            public void SetRate02Null() { this[this.tabletblDetails.Rate02Column] = Convert.DBNull; }

            public double Rate03 { get { return this.Get<double>(this.tabletblDetails.Rate03Column); } set { this[this.tabletblDetails.Rate03Column] = value; } }
            public bool IsRate03Null() { return this.IsNull(this.tabletblDetails.Rate03Column); }
            public void SetRate03Null() { this[this.tabletblDetails.Rate03Column] = Convert.DBNull; }

            public double Rate04 { get { return this.Get<double>(this.tabletblDetails.Rate04Column); } set { this[this.tabletblDetails.Rate04Column] = value; } }
            public bool IsRate04Null() { return this.IsNull(this.tabletblDetails.Rate04Column); }
            public void SetRate04Null() { this[this.tabletblDetails.Rate04Column] = Convert.DBNull; }

            public double Rate05 { get { return this.Get<double>(this.tabletblDetails.Rate05Column); } set { this[this.tabletblDetails.Rate05Column] = value; } }
            public bool IsRate05Null() { return this.IsNull(this.tabletblDetails.Rate05Column); }
            public void SetRate05Null() { this[this.tabletblDetails.Rate05Column] = Convert.DBNull; }

            public double Rate06 { get { return this.Get<double>(this.tabletblDetails.Rate06Column); } set { this[this.tabletblDetails.Rate06Column] = value; } }
            public bool IsRate06Null() { return this.IsNull(this.tabletblDetails.Rate06Column); }
            public void SetRate06Null() { this[this.tabletblDetails.Rate06Column] = Convert.DBNull; }

            public double Rate07 { get { return this.Get<double>(this.tabletblDetails.Rate07Column); } set { this[this.tabletblDetails.Rate07Column] = value; } }
            public bool IsRate07Null() { return this.IsNull(this.tabletblDetails.Rate07Column); }
            public void SetRate07Null() { this[this.tabletblDetails.Rate07Column] = Convert.DBNull; }

            public double Rate08 { get { return this.Get<double>(this.tabletblDetails.Rate08Column); } set { this[this.tabletblDetails.Rate08Column] = value; } }
            public bool IsRate08Null() { return this.IsNull(this.tabletblDetails.Rate08Column); }
            public void SetRate08Null() { this[this.tabletblDetails.Rate08Column] = Convert.DBNull; }

            public double Rate09 { get { return this.Get<double>(this.tabletblDetails.Rate09Column); } set { this[this.tabletblDetails.Rate09Column] = value; } }
            public bool IsRate09Null() { return this.IsNull(this.tabletblDetails.Rate09Column); }
            public void SetRate09Null() { this[this.tabletblDetails.Rate09Column] = Convert.DBNull; }

            public double Rate10 { get { return this.Get<double>(this.tabletblDetails.Rate10Column); } set { this[this.tabletblDetails.Rate10Column] = value; } }
            public bool IsRate10Null() { return this.IsNull(this.tabletblDetails.Rate10Column); }
            public void SetRate10Null() { this[this.tabletblDetails.Rate10Column] = Convert.DBNull; }

            public double Rate11 { get { return this.Get<double>(this.tabletblDetails.Rate11Column); } set { this[this.tabletblDetails.Rate11Column] = value; } }
            public bool IsRate11Null() { return this.IsNull(this.tabletblDetails.Rate11Column); }
            public void SetRate11Null() { this[this.tabletblDetails.Rate11Column] = Convert.DBNull; }

            public double Rate12 { get { return this.Get<double>(this.tabletblDetails.Rate12Column); } set { this[this.tabletblDetails.Rate12Column] = value; } }
            public bool IsRate12Null() { return this.IsNull(this.tabletblDetails.Rate12Column); }
            public void SetRate12Null() { this[this.tabletblDetails.Rate12Column] = Convert.DBNull; }

            public double Rate13 { get { return this.Get<double>(this.tabletblDetails.Rate13Column); } set { this[this.tabletblDetails.Rate13Column] = value; } }
            public bool IsRate13Null() { return this.IsNull(this.tabletblDetails.Rate13Column); }
            public void SetRate13Null() { this[this.tabletblDetails.Rate13Column] = Convert.DBNull; }

            public double Rate14 { get { return this.Get<double>(this.tabletblDetails.Rate14Column); } set { this[this.tabletblDetails.Rate14Column] = value; } }
            public bool IsRate14Null() { return this.IsNull(this.tabletblDetails.Rate14Column); }
            public void SetRate14Null() { this[this.tabletblDetails.Rate14Column] = Convert.DBNull; }

            public double Rate15 { get { return this.Get<double>(this.tabletblDetails.Rate15Column); } set { this[this.tabletblDetails.Rate15Column] = value; } }
            public bool IsRate15Null() { return this.IsNull(this.tabletblDetails.Rate15Column); }
            public void SetRate15Null() { this[this.tabletblDetails.Rate15Column] = Convert.DBNull; }

            /// <summary>
            /// Rate16 closes the rate set; another slot would need a column field, a column
            /// property and these three members.
            /// </summary>
            public double Rate16 { get { return this.Get<double>(this.tabletblDetails.Rate16Column); } set { this[this.tabletblDetails.Rate16Column] = value; } }
            public bool IsRate16Null() { return this.IsNull(this.tabletblDetails.Rate16Column); }
            public void SetRate16Null() { this[this.tabletblDetails.Rate16Column] = Convert.DBNull; }

            /// <summary>
            /// Qty slots unbox to int; a value stored as another numeric type, such as double,
            /// fails the cast in Get and throws StrongTypingException.
            /// </summary>
            public int Qty01 { get { return this.Get<int>(this.tabletblDetails.Qty01Column); } set { this[this.tabletblDetails.Qty01Column] = value; } }
            public bool IsQty01Null() { return this.IsNull(this.tabletblDetails.Qty01Column); }
            public void SetQty01Null() { this[this.tabletblDetails.Qty01Column] = Convert.DBNull; }

            public int Qty02 { get { return this.Get<int>(this.tabletblDetails.Qty02Column); } set { this[this.tabletblDetails.Qty02Column] = value; } }
            public bool IsQty02Null() { return this.IsNull(this.tabletblDetails.Qty02Column); }
            public void SetQty02Null() { this[this.tabletblDetails.Qty02Column] = Convert.DBNull; }

            public int Qty03 { get { return this.Get<int>(this.tabletblDetails.Qty03Column); } set { this[this.tabletblDetails.Qty03Column] = value; } }
            public bool IsQty03Null() { return this.IsNull(this.tabletblDetails.Qty03Column); }
            public void SetQty03Null() { this[this.tabletblDetails.Qty03Column] = Convert.DBNull; }

            public int Qty04 { get { return this.Get<int>(this.tabletblDetails.Qty04Column); } set { this[this.tabletblDetails.Qty04Column] = value; } }
            public bool IsQty04Null() { return this.IsNull(this.tabletblDetails.Qty04Column); }
            public void SetQty04Null() { this[this.tabletblDetails.Qty04Column] = Convert.DBNull; }

            public int Qty05 { get { return this.Get<int>(this.tabletblDetails.Qty05Column); } set { this[this.tabletblDetails.Qty05Column] = value; } }
            public bool IsQty05Null() { return this.IsNull(this.tabletblDetails.Qty05Column); }
            public void SetQty05Null() { this[this.tabletblDetails.Qty05Column] = Convert.DBNull; }

            public int Qty06 { get { return this.Get<int>(this.tabletblDetails.Qty06Column); } set { this[this.tabletblDetails.Qty06Column] = value; } }
            public bool IsQty06Null() { return this.IsNull(this.tabletblDetails.Qty06Column); }
            public void SetQty06Null() { this[this.tabletblDetails.Qty06Column] = Convert.DBNull; }

            public int Qty07 { get { return this.Get<int>(this.tabletblDetails.Qty07Column); } set { this[this.tabletblDetails.Qty07Column] = value; } }
            public bool IsQty07Null() { return this.IsNull(this.tabletblDetails.Qty07Column); }
            public void SetQty07Null() { this[this.tabletblDetails.Qty07Column] = Convert.DBNull; }

            public int Qty08 { get { return this.Get<int>(this.tabletblDetails.Qty08Column); } set { this[this.tabletblDetails.Qty08Column] = value; } }
            public bool IsQty08Null() { return this.IsNull(this.tabletblDetails.Qty08Column); }
            public void SetQty08Null() { this[this.tabletblDetails.Qty08Column] = Convert.DBNull; }

            public int Qty09 { get { return this.Get<int>(this.tabletblDetails.Qty09Column); } set { this[this.tabletblDetails.Qty09Column] = value; } }
            public bool IsQty09Null() { return this.IsNull(this.tabletblDetails.Qty09Column); }
            public void SetQty09Null() { this[this.tabletblDetails.Qty09Column] = Convert.DBNull; }

            public int Qty10 { get { return this.Get<int>(this.tabletblDetails.Qty10Column); } set { this[this.tabletblDetails.Qty10Column] = value; } }
            public bool IsQty10Null() { return this.IsNull(this.tabletblDetails.Qty10Column); }
            public void SetQty10Null() { this[this.tabletblDetails.Qty10Column] = Convert.DBNull; }

            public int Qty11 { get { return this.Get<int>(this.tabletblDetails.Qty11Column); } set { this[this.tabletblDetails.Qty11Column] = value; } }
            public bool IsQty11Null() { return this.IsNull(this.tabletblDetails.Qty11Column); }
            public void SetQty11Null() { this[this.tabletblDetails.Qty11Column] = Convert.DBNull; }

            public int Qty12 { get { return this.Get<int>(this.tabletblDetails.Qty12Column); } set { this[this.tabletblDetails.Qty12Column] = value; } }
            public bool IsQty12Null() { return this.IsNull(this.tabletblDetails.Qty12Column); }
            public void SetQty12Null() { this[this.tabletblDetails.Qty12Column] = Convert.DBNull; }

            public int Qty13 { get { return this.Get<int>(this.tabletblDetails.Qty13Column); } set { this[this.tabletblDetails.Qty13Column] = value; } }
            public bool IsQty13Null() { return this.IsNull(this.tabletblDetails.Qty13Column); }
            public void SetQty13Null() { this[this.tabletblDetails.Qty13Column] = Convert.DBNull; }

            public int Qty14 { get { return this.Get<int>(this.tabletblDetails.Qty14Column); } set { this[this.tabletblDetails.Qty14Column] = value; } }
            public bool IsQty14Null() { return this.IsNull(this.tabletblDetails.Qty14Column); }
            public void SetQty14Null() { this[this.tabletblDetails.Qty14Column] = Convert.DBNull; }

            public int Qty15 { get { return this.Get<int>(this.tabletblDetails.Qty15Column); } set { this[this.tabletblDetails.Qty15Column] = value; } }
            public bool IsQty15Null() { return this.IsNull(this.tabletblDetails.Qty15Column); }
            public void SetQty15Null() { this[this.tabletblDetails.Qty15Column] = Convert.DBNull; }

            public int Qty16 { get { return this.Get<int>(this.tabletblDetails.Qty16Column); } set { this[this.tabletblDetails.Qty16Column] = value; } }
            public bool IsQty16Null() { return this.IsNull(this.tabletblDetails.Qty16Column); }
            public void SetQty16Null() { this[this.tabletblDetails.Qty16Column] = Convert.DBNull; }

            /// <summary>
            /// MRP01 to MRP16 read as double, each slot with its own null test and clear.
            /// </summary>
            public double MRP01 { get { return this.Get<double>(this.tabletblDetails.MRP01Column); } set { this[this.tabletblDetails.MRP01Column] = value; } }
            public bool IsMRP01Null() { return this.IsNull(this.tabletblDetails.MRP01Column); }
            public void SetMRP01Null() { this[this.tabletblDetails.MRP01Column] = Convert.DBNull; }

            public double MRP02 { get { return this.Get<double>(this.tabletblDetails.MRP02Column); } set { this[this.tabletblDetails.MRP02Column] = value; } }
            public bool IsMRP02Null() { return this.IsNull(this.tabletblDetails.MRP02Column); }
            public void SetMRP02Null() { this[this.tabletblDetails.MRP02Column] = Convert.DBNull; }

            public double MRP03 { get { return this.Get<double>(this.tabletblDetails.MRP03Column); } set { this[this.tabletblDetails.MRP03Column] = value; } }
            public bool IsMRP03Null() { return this.IsNull(this.tabletblDetails.MRP03Column); }
            public void SetMRP03Null() { this[this.tabletblDetails.MRP03Column] = Convert.DBNull; }

            public double MRP04 { get { return this.Get<double>(this.tabletblDetails.MRP04Column); } set { this[this.tabletblDetails.MRP04Column] = value; } }
            public bool IsMRP04Null() { return this.IsNull(this.tabletblDetails.MRP04Column); }
            public void SetMRP04Null() { this[this.tabletblDetails.MRP04Column] = Convert.DBNull; }

            public double MRP05 { get { return this.Get<double>(this.tabletblDetails.MRP05Column); } set { this[this.tabletblDetails.MRP05Column] = value; } }
            public bool IsMRP05Null() { return this.IsNull(this.tabletblDetails.MRP05Column); }
            public void SetMRP05Null() { this[this.tabletblDetails.MRP05Column] = Convert.DBNull; }

            public double MRP06 { get { return this.Get<double>(this.tabletblDetails.MRP06Column); } set { this[this.tabletblDetails.MRP06Column] = value; } }
            public bool IsMRP06Null() { return this.IsNull(this.tabletblDetails.MRP06Column); }
            public void SetMRP06Null() { this[this.tabletblDetails.MRP06Column] = Convert.DBNull; }

            public double MRP07 { get { return this.Get<double>(this.tabletblDetails.MRP07Column); } set { this[this.tabletblDetails.MRP07Column] = value; } }
            public bool IsMRP07Null() { return this.IsNull(this.tabletblDetails.MRP07Column); }
            public void SetMRP07Null() { this[this.tabletblDetails.MRP07Column] = Convert.DBNull; }

            public double MRP08 { get { return this.Get<double>(this.tabletblDetails.MRP08Column); } set { this[this.tabletblDetails.MRP08Column] = value; } }
            public bool IsMRP08Null() { return this.IsNull(this.tabletblDetails.MRP08Column); }
            public void SetMRP08Null() { this[this.tabletblDetails.MRP08Column] = Convert.DBNull; }

            public double MRP09 { get { return this.Get<double>(this.tabletblDetails.MRP09Column); } set { this[this.tabletblDetails.MRP09Column] = value; } }
            public bool IsMRP09Null() { return this.IsNull(this.tabletblDetails.MRP09Column); }
            public void SetMRP09Null() { this[this.tabletblDetails.MRP09Column] = Convert.DBNull; }

            public double MRP10 { get { return this.Get<double>(this.tabletblDetails.MRP10Column); } set { this[this.tabletblDetails.MRP10Column] = value; } }
            public bool IsMRP10Null() { return this.IsNull(this.tabletblDetails.MRP10Column); }
            public void SetMRP10Null() { this[this.tabletblDetails.MRP10Column] = Convert.DBNull; }

            public double MRP11 { get { return this.Get<double>(this.tabletblDetails.MRP11Column); } set { this[this.tabletblDetails.MRP11Column] = value; } }
            public bool IsMRP11Null() { return this.IsNull(this.tabletblDetails.MRP11Column); }
            public void SetMRP11Null() { this[this.tabletblDetails.MRP11Column] = Convert.DBNull; }

            public double MRP12 { get { return this.Get<double>(this.tabletblDetails.MRP12Column); } set { this[this.tabletblDetails.MRP12Column] = value; } }
            public bool IsMRP12Null() { return this.IsNull(this.tabletblDetails.MRP12Column); }
            public void SetMRP12Null() { this[this.tabletblDetails.MRP12Column] = Convert.DBNull; }

            public double MRP13 { get { return this.Get<double>(this.tabletblDetails.MRP13Column); } set { this[this.tabletblDetails.MRP13Column] = value; } }
            public bool IsMRP13Null() { return this.IsNull(this.tabletblDetails.MRP13Column); }
            public void SetMRP13Null() { this[this.tabletblDetails.MRP13Column] = Convert.DBNull; }

            public double MRP14 { get { return this.Get<double>(this.tabletblDetails.MRP14Column); } set { this[this.tabletblDetails.MRP14Column] = value; } }
            public bool IsMRP14Null() { return this.IsNull(this.tabletblDetails.MRP14Column); }
            public void SetMRP14Null() { this[this.tabletblDetails.MRP14Column] = Convert.DBNull; }

            public double MRP15 { get { return this.Get<double>(this.tabletblDetails.MRP15Column); } set { this[this.tabletblDetails.MRP15Column] = value; } }
            public bool IsMRP15Null() { return this.IsNull(this.tabletblDetails.MRP15Column); }
            public void SetMRP15Null() { this[this.tabletblDetails.MRP15Column] = Convert.DBNull; }

            public double MRP16 { get { return this.Get<double>(this.tabletblDetails.MRP16Column); } set { this[this.tabletblDetails.MRP16Column] = value; } }
            public bool IsMRP16Null() { return this.IsNull(this.tabletblDetails.MRP16Column); }
            public void SetMRP16Null() { this[this.tabletblDetails.MRP16Column] = Convert.DBNull; }

            /// <summary>
            /// TotalQuantity unboxes to int while the other totals are double, so a quantity total
            /// must be stored as an int.
            /// </summary>
            public int TotalQuantity { get { return this.Get<int>(this.tabletblDetails.TotalQuantityColumn); } set { this[this.tabletblDetails.TotalQuantityColumn] = value; } }
            public bool IsTotalQuantityNull() { return this.IsNull(this.tabletblDetails.TotalQuantityColumn); }
            public void SetTotalQuantityNull() { this[this.tabletblDetails.TotalQuantityColumn] = Convert.DBNull; }

            /// <summary>
            /// TotalAmount, TotalDiscount and TotalTaxableAmount are separate stored values;
            /// nothing in the row derives one from another.
            /// </summary>
            public double TotalAmount { get { return this.Get<double>(this.tabletblDetails.TotalAmountColumn); } set { this[this.tabletblDetails.TotalAmountColumn] = value; } }
            public bool IsTotalAmountNull() { return this.IsNull(this.tabletblDetails.TotalAmountColumn); }
            public void SetTotalAmountNull() { this[this.tabletblDetails.TotalAmountColumn] = Convert.DBNull; }

            public double TotalDiscount { get { return this.Get<double>(this.tabletblDetails.TotalDiscountColumn); } set { this[this.tabletblDetails.TotalDiscountColumn] = value; } }
            public bool IsTotalDiscountNull() { return this.IsNull(this.tabletblDetails.TotalDiscountColumn); }
            public void SetTotalDiscountNull() { this[this.tabletblDetails.TotalDiscountColumn] = Convert.DBNull; }

            public double TotalTaxableAmount { get { return this.Get<double>(this.tabletblDetails.TotalTaxableAmountColumn); } set { this[this.tabletblDetails.TotalTaxableAmountColumn] = value; } }
            public bool IsTotalTaxableAmountNull() { return this.IsNull(this.tabletblDetails.TotalTaxableAmountColumn); }
            public void SetTotalTaxableAmountNull() { this[this.tabletblDetails.TotalTaxableAmountColumn] = Convert.DBNull; }

            /// <summary>
            /// The three tax totals are independent columns; setting TotalCGST leaves TotalSGST and
            /// TotalIGST as they are.
            /// </summary>
            public double TotalCGST { get { return this.Get<double>(this.tabletblDetails.TotalCGSTColumn); } set { this[this.tabletblDetails.TotalCGSTColumn] = value; } }
            public bool IsTotalCGSTNull() { return this.IsNull(this.tabletblDetails.TotalCGSTColumn); }
            public void SetTotalCGSTNull() { this[this.tabletblDetails.TotalCGSTColumn] = Convert.DBNull; }

            public double TotalSGST { get { return this.Get<double>(this.tabletblDetails.TotalSGSTColumn); } set { this[this.tabletblDetails.TotalSGSTColumn] = value; } }
            public bool IsTotalSGSTNull() { return this.IsNull(this.tabletblDetails.TotalSGSTColumn); }
            public void SetTotalSGSTNull() { this[this.tabletblDetails.TotalSGSTColumn] = Convert.DBNull; }

            public double TotalIGST { get { return this.Get<double>(this.tabletblDetails.TotalIGSTColumn); } set { this[this.tabletblDetails.TotalIGSTColumn] = value; } }
            public bool IsTotalIGSTNull() { return this.IsNull(this.tabletblDetails.TotalIGSTColumn); }
            public void SetTotalIGSTNull() { this[this.tabletblDetails.TotalIGSTColumn] = Convert.DBNull; }

            /// <summary>
            /// TotalNetAmount is stored, not computed from the other totals.
            /// </summary>
            public double TotalNetAmount { get { return this.Get<double>(this.tabletblDetails.TotalNetAmountColumn); } set { this[this.tabletblDetails.TotalNetAmountColumn] = value; } }
            public bool IsTotalNetAmountNull() { return this.IsNull(this.tabletblDetails.TotalNetAmountColumn); }
            public void SetTotalNetAmountNull() { this[this.tabletblDetails.TotalNetAmountColumn] = Convert.DBNull; }

            /// <summary>
            /// Size01 to Size16 read as strings, each with its own null test and clear.
            /// </summary>
            public string Size01 { get { return this.Get<string>(this.tabletblDetails.Size01Column); } set { this[this.tabletblDetails.Size01Column] = value; } }
            public bool IsSize01Null() { return this.IsNull(this.tabletblDetails.Size01Column); }
            public void SetSize01Null() { this[this.tabletblDetails.Size01Column] = Convert.DBNull; }

            public string Size02 { get { return this.Get<string>(this.tabletblDetails.Size02Column); } set { this[this.tabletblDetails.Size02Column] = value; } }
            public bool IsSize02Null() { return this.IsNull(this.tabletblDetails.Size02Column); }
            public void SetSize02Null() { this[this.tabletblDetails.Size02Column] = Convert.DBNull; }

            public string Size03 { get { return this.Get<string>(this.tabletblDetails.Size03Column); } set { this[this.tabletblDetails.Size03Column] = value; } }
            public bool IsSize03Null() { return this.IsNull(this.tabletblDetails.Size03Column); }
            public void SetSize03Null() { this[this.tabletblDetails.Size03Column] = Convert.DBNull; }

            public string Size04 { get { return this.Get<string>(this.tabletblDetails.Size04Column); } set { this[this.tabletblDetails.Size04Column] = value; } }
            public bool IsSize04Null() { return this.IsNull(this.tabletblDetails.Size04Column); }
            public void SetSize04Null() { this[this.tabletblDetails.Size04Column] = Convert.DBNull; }

            public string Size05 { get { return this.Get<string>(this.tabletblDetails.Size05Column); } set { this[this.tabletblDetails.Size05Column] = value; } }
            public bool IsSize05Null() { return this.IsNull(this.tabletblDetails.Size05Column); }
            public void SetSize05Null() { this[this.tabletblDetails.Size05Column] = Convert.DBNull; }

            public string Size06 { get { return this.Get<string>(this.tabletblDetails.Size06Column); } set { this[this.tabletblDetails.Size06Column] = value; } }
            public bool IsSize06Null() { return this.IsNull(this.tabletblDetails.Size06Column); }
            public void SetSize06Null() { this[this.tabletblDetails.Size06Column] = Convert.DBNull; }

            public string Size07 { get { return this.Get<string>(this.tabletblDetails.Size07Column); } set { this[this.tabletblDetails.Size07Column] = value; } }
            public bool IsSize07Null() { return this.IsNull(this.tabletblDetails.Size07Column); }
            public void SetSize07Null() { this[this.tabletblDetails.Size07Column] = Convert.DBNull; }

            public string Size08 { get { return this.Get<string>(this.tabletblDetails.Size08Column); } set { this[this.tabletblDetails.Size08Column] = value; } }
            public bool IsSize08Null() { return this.IsNull(this.tabletblDetails.Size08Column); }
            public void SetSize08Null() { this[this.tabletblDetails.Size08Column] = Convert.DBNull; }

            public string Size09 { get { return this.Get<string>(this.tabletblDetails.Size09Column); } set { this[this.tabletblDetails.Size09Column] = value; } }
            public bool IsSize09Null() { return this.IsNull(this.tabletblDetails.Size09Column); }
            public void SetSize09Null() { this[this.tabletblDetails.Size09Column] = Convert.DBNull; }

            public string Size10 { get { return this.Get<string>(this.tabletblDetails.Size10Column); } set { this[this.tabletblDetails.Size10Column] = value; } }
            public bool IsSize10Null() { return this.IsNull(this.tabletblDetails.Size10Column); }
            public void SetSize10Null() { this[this.tabletblDetails.Size10Column] = Convert.DBNull; }

            public string Size11 { get { return this.Get<string>(this.tabletblDetails.Size11Column); } set { this[this.tabletblDetails.Size11Column] = value; } }
            public bool IsSize11Null() { return this.IsNull(this.tabletblDetails.Size11Column); }
            public void SetSize11Null() { this[this.tabletblDetails.Size11Column] = Convert.DBNull; }

            public string Size12 { get { return this.Get<string>(this.tabletblDetails.Size12Column); } set { this[this.tabletblDetails.Size12Column] = value; } }
            public bool IsSize12Null() { return this.IsNull(this.tabletblDetails.Size12Column); }
            public void SetSize12Null() { this[this.tabletblDetails.Size12Column] = Convert.DBNull; }

            public string Size13 { get { return this.Get<string>(this.tabletblDetails.Size13Column); } set { this[this.tabletblDetails.Size13Column] = value; } }
            public bool IsSize13Null() { return this.IsNull(this.tabletblDetails.Size13Column); }
            public void SetSize13Null() { this[this.tabletblDetails.Size13Column] = Convert.DBNull; }

            public string Size14 { get { return this.Get<string>(this.tabletblDetails.Size14Column); } set { this[this.tabletblDetails.Size14Column] = value; } }
            public bool IsSize14Null() { return this.IsNull(this.tabletblDetails.Size14Column); }
            public void SetSize14Null() { this[this.tabletblDetails.Size14Column] = Convert.DBNull; }

            public string Size15 { get { return this.Get<string>(this.tabletblDetails.Size15Column); } set { this[this.tabletblDetails.Size15Column] = value; } }
            public bool IsSize15Null() { return this.IsNull(this.tabletblDetails.Size15Column); }
            public void SetSize15Null() { this[this.tabletblDetails.Size15Column] = Convert.DBNull; }

            public string Size16 { get { return this.Get<string>(this.tabletblDetails.Size16Column); } set { this[this.tabletblDetails.Size16Column] = value; } }
            public bool IsSize16Null() { return this.IsNull(this.tabletblDetails.Size16Column); }
            public void SetSize16Null() { this[this.tabletblDetails.Size16Column] = Convert.DBNull; }
        }

        /// <summary>
        /// Row event argument of the tblDetails table.
        /// </summary>
        public class tblDetailsRowChangeEvent : EventArgs
        {
            /// <summary>
            /// The row and action are fixed at construction and exposed read-only through Row and
            /// Action.
            /// </summary>
            private tblDetailsRow eventRow;

            private DataRowAction eventAction;

            /// <summary>
            /// Takes the typed row and the DataRowAction of the change, such as Add when a row is
            /// added or Change when a value is set.
            /// </summary>
            public tblDetailsRowChangeEvent(tblDetailsRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblDetailsRow Row
            {
                get { return this.eventRow; }
            }

            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        /// <summary>
        /// Handler signature for typed row events of tblDetails, carrying a
        /// tblDetailsRowChangeEvent.
        /// </summary>
        public delegate void tblDetailsRowChangeEventHandler(object sender, tblDetailsRowChangeEvent e);

        public partial class tblDetailsV2DataTable
        {
            /// <summary>
            /// Names the table tblDetailsV2 before InitClass adds its 21 columns; the data set's
            /// InitVars finds it under this name.
            /// </summary>
            public tblDetailsV2DataTable()
            {
                this.TableName = "tblDetailsV2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Rebuilds the table from serialized data: base restores the columns and InitVars
            /// binds the 21 column fields to them by name.
            /// </summary>
            protected tblDetailsV2DataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            /// <summary>
            /// One property per column field, read by the tblDetailsV2Row accessors.
            /// </summary>
            public DataColumn DocumentIDColumn { get { return this.columnDocumentID; } }
            public DataColumn SerialNoColumn { get { return this.columnSerialNo; } }
            public DataColumn ProductNumberColumn { get { return this.columnProductNumber; } }
            public DataColumn ProductDescriptionColumn { get { return this.columnProductDescription; } }
            public DataColumn ProductColorColumn { get { return this.columnProductColor; } }
            public DataColumn ProductLengthColumn { get { return this.columnProductLength; } }
            public DataColumn TxnQuantityColumn { get { return this.columnTxnQuantity; } }
            public DataColumn TxnRateColumn { get { return this.columnTxnRate; } }
            public DataColumn TxnMRPColumn { get { return this.columnTxnMRP; } }
            public DataColumn TxnTotalValueColumn { get { return this.columnTxnTotalValue; } }
            public DataColumn TxnDiscountColumn { get { return this.columnTxnDiscount; } }
            public DataColumn TxnTaxableValueColumn { get { return this.columnTxnTaxableValue; } }
            public DataColumn TxnSGSTPercentColumn { get { return this.columnTxnSGSTPercent; } }
            public DataColumn TxnSGSTAmountColumn { get { return this.columnTxnSGSTAmount; } }
            public DataColumn TxnCGSTPercentColumn { get { return this.columnTxnCGSTPercent; } }
            public DataColumn TxnCGSTAmountColumn { get { return this.columnTxnCGSTAmount; } }
            public DataColumn TxnIGSTPercentColumn { get { return this.columnTxnIGSTPercent; } }
            public DataColumn TxnIGSTAmountColumn { get { return this.columnTxnIGSTAmount; } }
            public DataColumn ProductHSNColumn { get { return this.columnProductHSN; } }
            public DataColumn InvoiceNoColumn { get { return this.columnInvoiceNo; } }
            public DataColumn InvoiceDateColumn { get { return this.columnInvoiceDate; } }

            /// <summary>
            /// Rows.Count, which also counts rows marked deleted but not yet accepted.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// tblDetailsV2Row; an index outside 0 to Count - 1 throws.
            /// </summary>
            public tblDetailsV2Row this[int index]
            {
                get { return (tblDetailsV2Row)this.Rows[index]; }
            }

            /// <summary>
            /// Raised by OnRowChanging, after the untyped RowChanging event, with the typed row and
            /// its action.
            /// </summary>
            public event tblDetailsV2RowChangeEventHandler tblDetailsV2RowChanging;

            /// <summary>
            /// Raised by OnRowChanged after the untyped RowChanged event.
            /// </summary>
            public event tblDetailsV2RowChangeEventHandler tblDetailsV2RowChanged;

            /// <summary>
            /// Raised by OnRowDeleting before a row's deletion takes effect.
            /// </summary>
            public event tblDetailsV2RowChangeEventHandler tblDetailsV2RowDeleting;

            /// <summary>
            /// Raised by OnRowDeleted once the row is deleted.
            /// </summary>
            public event tblDetailsV2RowChangeEventHandler tblDetailsV2RowDeleted;

            /// <summary>
            /// Adds a row made by NewtblDetailsV2Row; a row that already belongs to this or another
            /// table throws.
            /// </summary>
            public void AddtblDetailsV2Row(tblDetailsV2Row row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds and adds a row in one call, for example AddtblDetailsV2Row(7, 1, ...) gives
            /// DocumentID 7 and SerialNo 1; the parameter order follows the column order of
            /// InitClass, SGST before CGST.
            /// </summary>
            public tblDetailsV2Row AddtblDetailsV2Row(int DocumentID, int SerialNo, string ProductNumber, string ProductDescription, string ProductColor, string ProductLength, int TxnQuantity, double TxnRate, double TxnMRP, double TxnTotalValue, double TxnDiscount, double TxnTaxableValue, double TxnSGSTPercent, double TxnSGSTAmount, double TxnCGSTPercent, double TxnCGSTAmount, double TxnIGSTPercent, double TxnIGSTAmount, string ProductHSN, string InvoiceNo, System.DateTime InvoiceDate)
            {
                tblDetailsV2Row rowtblDetailsV2Row = (tblDetailsV2Row)this.NewRow();
                // ItemArray is positional: swapping two values, say TxnSGSTAmount and
                // TxnCGSTAmount, puts each in the other's column without any error, since both are
                // double.
                rowtblDetailsV2Row.ItemArray = new object[] { DocumentID, SerialNo, ProductNumber, ProductDescription, ProductColor, ProductLength, TxnQuantity, TxnRate, TxnMRP, TxnTotalValue, TxnDiscount, TxnTaxableValue, TxnSGSTPercent, TxnSGSTAmount, TxnCGSTPercent, TxnCGSTAmount, TxnIGSTPercent, TxnIGSTAmount, ProductHSN, InvoiceNo, InvoiceDate };
                // Adding raises the row events with action Add, so the typed Changing and Changed
                // events fire for this row.
                this.Rows.Add(rowtblDetailsV2Row);
                return rowtblDetailsV2Row;
            }

            /// <summary>
            /// As with the data set's Clone, the copy's column fields are rebound to its own
            /// columns by name.
            /// </summary>
            public override DataTable Clone()
            {
                tblDetailsV2DataTable cln = (tblDetailsV2DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets DataTable create copies of this table, as in Clone, as tblDetailsV2DataTable
            /// rather than plain DataTable, which the cast in Clone needs.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblDetailsV2DataTable();
            }

            /// <summary>
            /// Finds each column by name; a name not in Columns leaves its field null, and the
            /// matching row accessor then fails.
            /// </summary>
            internal void InitVars()
            {
                this.columnDocumentID = base.Columns["DocumentID"];
                this.columnSerialNo = base.Columns["SerialNo"];
                this.columnProductNumber = base.Columns["ProductNumber"];
                this.columnProductDescription = base.Columns["ProductDescription"];
                this.columnProductColor = base.Columns["ProductColor"];
                this.columnProductLength = base.Columns["ProductLength"];
                this.columnTxnQuantity = base.Columns["TxnQuantity"];
                this.columnTxnRate = base.Columns["TxnRate"];
                this.columnTxnMRP = base.Columns["TxnMRP"];
                this.columnTxnTotalValue = base.Columns["TxnTotalValue"];
                this.columnTxnDiscount = base.Columns["TxnDiscount"];
                this.columnTxnTaxableValue = base.Columns["TxnTaxableValue"];
                this.columnTxnSGSTPercent = base.Columns["TxnSGSTPercent"];
                this.columnTxnSGSTAmount = base.Columns["TxnSGSTAmount"];
                this.columnTxnCGSTPercent = base.Columns["TxnCGSTPercent"];
                this.columnTxnCGSTAmount = base.Columns["TxnCGSTAmount"];
                this.columnTxnIGSTPercent = base.Columns["TxnIGSTPercent"];
                this.columnTxnIGSTAmount = base.Columns["TxnIGSTAmount"];
                this.columnProductHSN = base.Columns["ProductHSN"];
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
            }

            /// <summary>
            /// Creates the 21 columns in the order AddtblDetailsV2Row's ItemArray expects; each is
            /// written as a child XML element, and none has an expression, so every value is stored
            /// rather than computed.
            /// </summary>
            private void InitClass()
            {
                this.columnDocumentID = new DataColumn("DocumentID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDocumentID);
                this.columnSerialNo = new DataColumn("SerialNo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
                this.columnProductNumber = new DataColumn("ProductNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductNumber);
                this.columnProductDescription = new DataColumn("ProductDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductDescription);
                this.columnProductColor = new DataColumn("ProductColor", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductColor);
                this.columnProductLength = new DataColumn("ProductLength", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductLength);
                // TxnQuantity is int, the only whole-number column besides DocumentID and
                // SerialNo; rate, MRP and value columns are double.
                this.columnTxnQuantity = new DataColumn("TxnQuantity", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTxnQuantity);
                this.columnTxnRate = new DataColumn("TxnRate", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnRate);
                this.columnTxnMRP = new DataColumn("TxnMRP", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnMRP);
                this.columnTxnTotalValue = new DataColumn("TxnTotalValue", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnTotalValue);
                this.columnTxnDiscount = new DataColumn("TxnDiscount", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnDiscount);
                this.columnTxnTaxableValue = new DataColumn("TxnTaxableValue", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnTaxableValue);
                // The percent and amount columns come in SGST, CGST, IGST order, which the value
                // overload of AddtblDetailsV2Row follows.
                this.columnTxnSGSTPercent = new DataColumn("TxnSGSTPercent", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnSGSTPercent);
                this.columnTxnSGSTAmount = new DataColumn("TxnSGSTAmount", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnSGSTAmount);
                this.columnTxnCGSTPercent = new DataColumn("TxnCGSTPercent", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnCGSTPercent);
                this.columnTxnCGSTAmount = new DataColumn("TxnCGSTAmount", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnCGSTAmount);
                this.columnTxnIGSTPercent = new DataColumn("TxnIGSTPercent", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnIGSTPercent);
                this.columnTxnIGSTAmount = new DataColumn("TxnIGSTAmount", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxnIGSTAmount);
                // ProductHSN and InvoiceNo are strings; InvoiceDate is DateTime, the only date
                // column.
                this.columnProductHSN = new DataColumn("ProductHSN", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductHSN);
                this.columnInvoiceNo = new DataColumn("InvoiceNo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInvoiceNo);
                this.columnInvoiceDate = new DataColumn("InvoiceDate", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
            }

            /// <summary>
            /// Returns a detached typed row with this table's columns; set its values and pass it
            /// to AddtblDetailsV2Row.
            /// </summary>
            public tblDetailsV2Row NewtblDetailsV2Row()
            {
                return (tblDetailsV2Row)this.NewRow();
            }

            /// <summary>
            /// Every row the table creates comes through here, which makes NewRow return
            /// tblDetailsV2Row and keeps the casts in the indexer and in NewtblDetailsV2Row valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblDetailsV2Row(builder);
            }

            /// <summary>
            /// Tells DataTable which row class this table uses, matching what NewRowFromBuilder
            /// builds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblDetailsV2Row);
            }

            /// <summary>
            /// Base first, so untyped RowChanged handlers run before the typed ones; the null check
            /// means no typed event argument is built when nothing is subscribed.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tblDetailsV2RowChanged != null) this.tblDetailsV2RowChanged(this, new tblDetailsV2RowChangeEvent((tblDetailsV2Row)e.Row, e.Action));
            }

            /// <summary>
            /// Same order for the Changing event: untyped handlers first, then typed ones with the
            /// row cast to tblDetailsV2Row.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tblDetailsV2RowChanging != null) this.tblDetailsV2RowChanging(this, new tblDetailsV2RowChangeEvent((tblDetailsV2Row)e.Row, e.Action));
            }

            /// <summary>
            /// Untyped RowDeleted handlers run first, then tblDetailsV2RowDeleted.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tblDetailsV2RowDeleted != null) this.tblDetailsV2RowDeleted(this, new tblDetailsV2RowChangeEvent((tblDetailsV2Row)e.Row, e.Action));
            }

            /// <summary>
            /// Untyped RowDeleting handlers run first, then tblDetailsV2RowDeleting.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tblDetailsV2RowDeleting != null) this.tblDetailsV2RowDeleting(this, new tblDetailsV2RowChangeEvent((tblDetailsV2Row)e.Row, e.Action));
            }

            /// <summary>
            /// Rows.Remove takes the row out of the table entirely instead of marking it deleted,
            /// so no deleted row state is left to accept or reject.
            /// </summary>
            public void RemovetblDetailsV2Row(tblDetailsV2Row row)
            {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// The static method an XmlSchemaProvider attribute names; it passes this table's type
            /// name to TypedTableSchema, which adds the data set's schema to xs at most once.
            /// </summary>
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                return TypedTableSchema(xs, "tblDetailsV2DataTable");
            }
        }

        /// <summary>
        /// A typed row of the tblDetailsV2 table.
        /// </summary>
        public partial class tblDetailsV2Row : DataRow
        {
            /// <summary>
            /// The owning table, cast once so each accessor reaches its column properties directly.
            /// </summary>
            private tblDetailsV2DataTable tabletblDetailsV2;

            /// <summary>
            /// Built only from a DataRowBuilder through NewRowFromBuilder of this table.
            /// </summary>
            internal tblDetailsV2Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblDetailsV2 = (tblDetailsV2DataTable)this.Table;
            }

            // Reads a column's value; a DBNull in the column is reported by its name.
            private T Get<T>(DataColumn column)
            {
                try
                {
                    // Unboxing for value types: the stored value must be exactly T, and DBNull
                    // fails the cast for every T.
                    return (T)this[column];
                }
                catch (InvalidCastException e)
                {
                    // Same conversion as the tblDetails row, naming tblDetailsV2 in the message
                    // and keeping the cast error as inner exception.
                    throw new StrongTypingException("The value for column '" + column.ColumnName + "' in table 'tblDetailsV2' is DBNull.", e);
                }
            }

            /// <summary>
            /// DocumentID and SerialNo read as int; reading either while it holds DBNull throws
            /// StrongTypingException naming the column.
            /// </summary>
            public int DocumentID { get { return this.Get<int>(this.tabletblDetailsV2.DocumentIDColumn); } set { this[this.tabletblDetailsV2.DocumentIDColumn] = value; } }
            public bool IsDocumentIDNull() { return this.IsNull(this.tabletblDetailsV2.DocumentIDColumn); }
            public void SetDocumentIDNull() { this[this.tabletblDetailsV2.DocumentIDColumn] = Convert.DBNull; }

            public int SerialNo { get { return this.Get<int>(this.tabletblDetailsV2.SerialNoColumn); } set { this[this.tabletblDetailsV2.SerialNoColumn] = value; } }
            public bool IsSerialNoNull() { return this.IsNull(this.tabletblDetailsV2.SerialNoColumn); }
            public void SetSerialNoNull() { this[this.tabletblDetailsV2.SerialNoColumn] = Convert.DBNull; }

            /// <summary>
            /// Product number and description are strings and throw on DBNull rather than returning
            /// null.
            /// </summary>
            public string ProductNumber { get { return this.Get<string>(this.tabletblDetailsV2.ProductNumberColumn); } set { this[this.tabletblDetailsV2.ProductNumberColumn] = value; } }
            public bool IsProductNumberNull() { return this.IsNull(this.tabletblDetailsV2.ProductNumberColumn); }
            public void SetProductNumberNull() { this[this.tabletblDetailsV2.ProductNumberColumn] = Convert.DBNull; }

            public string ProductDescription { get { return this.Get<string>(this.tabletblDetailsV2.ProductDescriptionColumn); } set { this[this.tabletblDetailsV2.ProductDescriptionColumn] = value; } }
            public bool IsProductDescriptionNull() { return this.IsNull(this.tabletblDetailsV2.ProductDescriptionColumn); }
            public void SetProductDescriptionNull() { this[this.tabletblDetailsV2.ProductDescriptionColumn] = Convert.DBNull; }

            public string ProductColor { get { return this.Get<string>(this.tabletblDetailsV2.ProductColorColumn); } set { this[this.tabletblDetailsV2.ProductColorColumn] = value; } }
            public bool IsProductColorNull() { return this.IsNull(this.tabletblDetailsV2.ProductColorColumn); }
            public void SetProductColorNull() { this[this.tabletblDetailsV2.ProductColorColumn] = Convert.DBNull; }

            /// <summary>
            /// ProductLength is a string column, so the length is stored as text, not as a number.
            /// </summary>
            public string ProductLength { get { return this.Get<string>(this.tabletblDetailsV2.ProductLengthColumn); } set { this[this.tabletblDetailsV2.ProductLengthColumn] = value; } }
            public bool IsProductLengthNull() { return this.IsNull(this.tabletblDetailsV2.ProductLengthColumn); }
            public void SetProductLengthNull() { this[this.tabletblDetailsV2.ProductLengthColumn] = Convert.DBNull; }

            /// <summary>
            /// TxnQuantity reads as int; the rate, MRP and value columns beside it are double.
            /// </summary>
            public int TxnQuantity { get { return this.Get<int>(this.tabletblDetailsV2.TxnQuantityColumn); } set { this[this.tabletblDetailsV2.TxnQuantityColumn] = value; } }
            public bool IsTxnQuantityNull() { return this.IsNull(this.tabletblDetailsV2.TxnQuantityColumn); }
            public void SetTxnQuantityNull() { this[this.tabletblDetailsV2.TxnQuantityColumn] = Convert.DBNull; }

            public double TxnRate { get { return this.Get<double>(this.tabletblDetailsV2.TxnRateColumn); } set { this[this.tabletblDetailsV2.TxnRateColumn] = value; } }
            public bool IsTxnRateNull() { return this.IsNull(this.tabletblDetailsV2.TxnRateColumn); }
            public void SetTxnRateNull() { this[this.tabletblDetailsV2.TxnRateColumn] = Convert.DBNull; }

            public double TxnMRP { get { return this.Get<double>(this.tabletblDetailsV2.TxnMRPColumn); } set { this[this.tabletblDetailsV2.TxnMRPColumn] = value; } }
            public bool IsTxnMRPNull() { return this.IsNull(this.tabletblDetailsV2.TxnMRPColumn); }
            public void SetTxnMRPNull() { this[this.tabletblDetailsV2.TxnMRPColumn] = Convert.DBNull; }

            /// <summary>
            /// TxnTotalValue, TxnDiscount and TxnTaxableValue are stored separately; the row
            /// computes none of them from the others.
            /// </summary>
            public double TxnTotalValue { get { return this.Get<double>(this.tabletblDetailsV2.TxnTotalValueColumn); } set { this[this.tabletblDetailsV2.TxnTotalValueColumn] = value; } }
            public bool IsTxnTotalValueNull() { return this.IsNull(this.tabletblDetailsV2.TxnTotalValueColumn); }
            public void SetTxnTotalValueNull() { this[this.tabletblDetailsV2.TxnTotalValueColumn] = Convert.DBNull; }

            public double TxnDiscount { get { return this.Get<double>(this.tabletblDetailsV2.TxnDiscountColumn); } set { this[this.tabletblDetailsV2.TxnDiscountColumn] = value; } }
            public bool IsTxnDiscountNull() { return this.IsNull(this.tabletblDetailsV2.TxnDiscountColumn); }
            public void SetTxnDiscountNull() { this[this.tabletblDetailsV2.TxnDiscountColumn] = Convert.DBNull; }

            public double TxnTaxableValue { get { return this.Get<double>(this.tabletblDetailsV2.TxnTaxableValueColumn); } set { this[this.tabletblDetailsV2.TxnTaxableValueColumn] = value; } }
            public bool IsTxnTaxableValueNull() { return this.IsNull(this.tabletblDetailsV2.TxnTaxableValueColumn); }
            public void SetTxnTaxableValueNull() { this[this.tabletblDetailsV2.TxnTaxableValueColumn] = Convert.DBNull; }

            /// <summary>
            /// Each tax has a percent and an amount column, both double, set independently of each
            /// other.
            /// </summary>
            public double TxnSGSTPercent { get { return this.Get<double>(this.tabletblDetailsV2.TxnSGSTPercentColumn); } set { this[this.tabletblDetailsV2.TxnSGSTPercentColumn] = value; } }
            public bool IsTxnSGSTPercentNull() { return this.IsNull(this.tabletblDetailsV2.TxnSGSTPercentColumn); }
            public void SetTxnSGSTPercentNull() { this[this.tabletblDetailsV2.TxnSGSTPercentColumn] = Convert.DBNull; }

            public double TxnSGSTAmount { get { return this.Get<double>(this.tabletblDetailsV2.TxnSGSTAmountColumn); } set { this[this.tabletblDetailsV2.TxnSGSTAmountColumn] = value; } }
            public bool IsTxnSGSTAmountNull() { return this.IsNull(this.tabletblDetailsV2.TxnSGSTAmountColumn); }
            public void SetTxnSGSTAmountNull() { this[this.tabletblDetailsV2.TxnSGSTAmountColumn] = Convert.DBNull; }

            public double TxnCGSTPercent { get { return this.Get<double>(this.tabletblDetailsV2.TxnCGSTPercentColumn); } set { this[this.tabletblDetailsV2.TxnCGSTPercentColumn] = value; } }
            public bool IsTxnCGSTPercentNull() { return this.IsNull(this.tabletblDetailsV2.TxnCGSTPercentColumn); }
            public void SetTxnCGSTPercentNull() { this[this.tabletblDetailsV2.TxnCGSTPercentColumn] = Convert.DBNull; }

            public double TxnCGSTAmount { get { return this.Get<double>(this.tabletblDetailsV2.TxnCGSTAmountColumn); } set { this[this.tabletblDetailsV2.TxnCGSTAmountColumn] = value; } }
            public bool IsTxnCGSTAmountNull() { return this.IsNull(this.tabletblDetailsV2.TxnCGSTAmountColumn); }
            public void SetTxnCGSTAmountNull() { this[this.tabletblDetailsV2.TxnCGSTAmountColumn] = Convert.DBNull; }

            public double TxnIGSTPercent { get { return this.Get<double>(this.tabletblDetailsV2.TxnIGSTPercentColumn); } set { this[this.tabletblDetailsV2.TxnIGSTPercentColumn] = value; } }
            public bool IsTxnIGSTPercentNull() { return this.IsNull(this.tabletblDetailsV2.TxnIGSTPercentColumn); }
            public void SetTxnIGSTPercentNull() { this[this.tabletblDetailsV2.TxnIGSTPercentColumn] = Convert.DBNull; }

            public double TxnIGSTAmount { get { return this.Get<double>(this.tabletblDetailsV2.TxnIGSTAmountColumn); } set { this[this.tabletblDetailsV2.TxnIGSTAmountColumn] = value; } }
            public bool IsTxnIGSTAmountNull() { return this.IsNull(this.tabletblDetailsV2.TxnIGSTAmountColumn); }
            public void SetTxnIGSTAmountNull() { this[this.tabletblDetailsV2.TxnIGSTAmountColumn] = Convert.DBNull; }

            public string ProductHSN { get { return this.Get<string>(this.tabletblDetailsV2.ProductHSNColumn); } set { this[this.tabletblDetailsV2.ProductHSNColumn] = value; } }
            public bool IsProductHSNNull() { return this.IsNull(this.tabletblDetailsV2.ProductHSNColumn); }
            public void SetProductHSNNull() { this[this.tabletblDetailsV2.ProductHSNColumn] = Convert.DBNull; }

            /// <summary>
            /// InvoiceNo is text; its DBNull test is IsInvoiceNoNull.
            /// </summary>
            public string InvoiceNo { get { return this.Get<string>(this.tabletblDetailsV2.InvoiceNoColumn); } set { this[this.tabletblDetailsV2.InvoiceNoColumn] = value; } }
            public bool IsInvoiceNoNull() { return this.IsNull(this.tabletblDetailsV2.InvoiceNoColumn); }
            public void SetInvoiceNoNull() { this[this.tabletblDetailsV2.InvoiceNoColumn] = Convert.DBNull; }

            /// <summary>
            /// InvoiceDate unboxes to DateTime; test IsInvoiceDateNull first, since a DBNull date
            /// throws rather than returning a default date.
            /// </summary>
            public DateTime InvoiceDate { get { return this.Get<DateTime>(this.tabletblDetailsV2.InvoiceDateColumn); } set { this[this.tabletblDetailsV2.InvoiceDateColumn] = value; } }
            public bool IsInvoiceDateNull() { return this.IsNull(this.tabletblDetailsV2.InvoiceDateColumn); }
            public void SetInvoiceDateNull() { this[this.tabletblDetailsV2.InvoiceDateColumn] = Convert.DBNull; }
        }

        /// <summary>
        /// Row event argument of the tblDetailsV2 table.
        /// </summary>
        public class tblDetailsV2RowChangeEvent : EventArgs
        {
            /// <summary>
            /// Fixed at construction and read through Row and Action.
            /// </summary>
            private tblDetailsV2Row eventRow;

            private DataRowAction eventAction;

            /// <summary>
            /// Built by the table's On... overrides from the untyped event's row, cast to
            /// tblDetailsV2Row, and its action.
            /// </summary>
            public tblDetailsV2RowChangeEvent(tblDetailsV2Row row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblDetailsV2Row Row
            {
                get { return this.eventRow; }
            }

            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        /// <summary>
        /// Signature of the four typed events of tblDetailsV2DataTable; the sender is the table.
        /// </summary>
        public delegate void tblDetailsV2RowChangeEventHandler(object sender, tblDetailsV2RowChangeEvent e);
    }
}
