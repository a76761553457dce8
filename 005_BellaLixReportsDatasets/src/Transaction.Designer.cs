namespace BellaLix.Reports.Datasets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Transaction : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblDetailsDataTable : global::System.Data.TypedTableBase<tblDetailsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn Size16Column {
                get {
                    return this.columnSize16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblDetailsRow this[int index] {
                get {
                    return ((tblDetailsRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblDetailsRowChangeEventHandler tblDetailsRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblDetailsRowChangeEventHandler tblDetailsRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblDetailsRowChangeEventHandler tblDetailsRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblDetailsRowChangeEventHandler tblDetailsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddtblDetailsRow(tblDetailsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblDetailsRow AddtblDetailsRow(int DocumentID, int SerialNo, string ProductNumber, string ProductDescription, string ProductColorCode, string ProductColor, string ProductHSN, double Rate01, double Rate02, double Rate03, double Rate04, double Rate05, double Rate06, double Rate07, double Rate08, double Rate09, double Rate10, double Rate11, double Rate12, double Rate13, double Rate14, double Rate15, double Rate16, int Qty01, int Qty02, int Qty03, int Qty04, int Qty05, int Qty06, int Qty07, int Qty08, int Qty09, int Qty10, int Qty11, int Qty12, int Qty13, int Qty14, int Qty15, int Qty16, double MRP01, double MRP02, double MRP03, double MRP04, double MRP05, double MRP06, double MRP07, double MRP08, double MRP09, double MRP10, double MRP11, double MRP12, double MRP13, double MRP14, double MRP15, double MRP16, int TotalQuantity, double TotalAmount, double TotalDiscount, double TotalTaxableAmount, double TotalCGST, double TotalSGST, double TotalIGST, double TotalNetAmount, string Size01, string Size02, string Size03, string Size04, string Size05, string Size06, string Size07, string Size08, string Size09, string Size10, string Size11, string Size12, string Size13, string Size14, string Size15, string Size16) {
                tblDetailsRow rowtblDetailsRow = ((tblDetailsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DocumentID,
                        SerialNo,
                        ProductNumber,
                        ProductDescription,
                        ProductColorCode,
                        ProductColor,
                        ProductHSN,
                        Rate01,
                        Rate02,
                        Rate03,
                        Rate04,
                        Rate05,
                        Rate06,
                        Rate07,
                        Rate08,
                        Rate09,
                        Rate10,
                        Rate11,
                        Rate12,
                        Rate13,
                        Rate14,
                        Rate15,
                        Rate16,
                        Qty01,
                        Qty02,
                        Qty03,
                        Qty04,
                        Qty05,
                        Qty06,
                        Qty07,
                        Qty08,
                        Qty09,
                        Qty10,
                        Qty11,
                        Qty12,
                        Qty13,
                        Qty14,
                        Qty15,
                        Qty16,
                        MRP01,
                        MRP02,
                        MRP03,
                        MRP04,
                        MRP05,
                        MRP06,
                        MRP07,
                        MRP08,
                        MRP09,
                        MRP10,
                        MRP11,
                        MRP12,
                        MRP13,
                        MRP14,
                        MRP15,
                        MRP16,
                        TotalQuantity,
                        TotalAmount,
                        TotalDiscount,
                        TotalTaxableAmount,
                        TotalCGST,
                        TotalSGST,
                        TotalIGST,
                        TotalNetAmount,
                        Size01,
                        Size02,
                        Size03,
                        Size04,
                        Size05,
                        Size06,
                        Size07,
                        Size08,
                        Size09,
                        Size10,
                        Size11,
                        Size12,
                        Size13,
                        Size14,
                        Size15,
                        Size16};
                rowtblDetailsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblDetailsRow);
                return rowtblDetailsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Transaction.tblDetailsDataTable cln = ((Transaction.tblDetailsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblDetailsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnDocumentID = base.Columns["DocumentID"];
                this.columnSerialNo = base.Columns["SerialNo"];
                this.columnProductNumber = base.Columns["ProductNumber"];
                this.columnProductDescription = base.Columns["ProductDescription"];
                this.columnProductColorCode = base.Columns["ProductColorCode"];
                this.columnProductColor = base.Columns["ProductColor"];
                this.columnProductHSN = base.Columns["ProductHSN"];
                this.columnRate01 = base.Columns["Rate01"];
                this.columnRate02 = base.Columns["Rate02"];
                this.columnRate03 = base.Columns["Rate03"];
                this.columnRate04 = base.Columns["Rate04"];
                this.columnRate05 = base.Columns["Rate05"];
                this.columnRate06 = base.Columns["Rate06"];
                this.columnRate07 = base.Columns["Rate07"];
                this.columnRate08 = base.Columns["Rate08"];
                this.columnRate09 = base.Columns["Rate09"];
                this.columnRate10 = base.Columns["Rate10"];
                this.columnRate11 = base.Columns["Rate11"];
                this.columnRate12 = base.Columns["Rate12"];
                this.columnRate13 = base.Columns["Rate13"];
                this.columnRate14 = base.Columns["Rate14"];
                this.columnRate15 = base.Columns["Rate15"];
                this.columnRate16 = base.Columns["Rate16"];
                this.columnQty01 = base.Columns["Qty01"];
                this.columnQty02 = base.Columns["Qty02"];
                this.columnQty03 = base.Columns["Qty03"];
                this.columnQty04 = base.Columns["Qty04"];
                this.columnQty05 = base.Columns["Qty05"];
                this.columnQty06 = base.Columns["Qty06"];
                this.columnQty07 = base.Columns["Qty07"];
                this.columnQty08 = base.Columns["Qty08"];
                this.columnQty09 = base.Columns["Qty09"];
                this.columnQty10 = base.Columns["Qty10"];
                this.columnQty11 = base.Columns["Qty11"];
                this.columnQty12 = base.Columns["Qty12"];
                this.columnQty13 = base.Columns["Qty13"];
                this.columnQty14 = base.Columns["Qty14"];
                this.columnQty15 = base.Columns["Qty15"];
                this.columnQty16 = base.Columns["Qty16"];
                this.columnMRP01 = base.Columns["MRP01"];
                this.columnMRP02 = base.Columns["MRP02"];
                this.columnMRP03 = base.Columns["MRP03"];
                this.columnMRP04 = base.Columns["MRP04"];
                this.columnMRP05 = base.Columns["MRP05"];
                this.columnMRP06 = base.Columns["MRP06"];
                this.columnMRP07 = base.Columns["MRP07"];
                this.columnMRP08 = base.Columns["MRP08"];
                this.columnMRP09 = base.Columns["MRP09"];
                this.columnMRP10 = base.Columns["MRP10"];
                this.columnMRP11 = base.Columns["MRP11"];
                this.columnMRP12 = base.Columns["MRP12"];
                this.columnMRP13 = base.Columns["MRP13"];
                this.columnMRP14 = base.Columns["MRP14"];
                this.columnMRP15 = base.Columns["MRP15"];
                this.columnMRP16 = base.Columns["MRP16"];
                this.columnTotalQuantity = base.Columns["TotalQuantity"];
                this.columnTotalAmount = base.Columns["TotalAmount"];
                this.columnTotalDiscount = base.Columns["TotalDiscount"];
                this.columnTotalTaxableAmount = base.Columns["TotalTaxableAmount"];
                this.columnTotalCGST = base.Columns["TotalCGST"];
                this.columnTotalSGST = base.Columns["TotalSGST"];
                this.columnTotalIGST = base.Columns["TotalIGST"];
                this.columnTotalNetAmount = base.Columns["TotalNetAmount"];
                this.columnSize01 = base.Columns["Size01"];
                this.columnSize02 = base.Columns["Size02"];
                this.columnSize03 = base.Columns["Size03"];
                this.columnSize04 = base.Columns["Size04"];
                this.columnSize05 = base.Columns["Size05"];
                this.columnSize06 = base.Columns["Size06"];
                this.columnSize07 = base.Columns["Size07"];
                this.columnSize08 = base.Columns["Size08"];
                this.columnSize09 = base.Columns["Size09"];
                this.columnSize10 = base.Columns["Size10"];
                this.columnSize11 = base.Columns["Size11"];
                this.columnSize12 = base.Columns["Size12"];
                this.columnSize13 = base.Columns["Size13"];
                this.columnSize14 = base.Columns["Size14"];
                this.columnSize15 = base.Columns["Size15"];
                this.columnSize16 = base.Columns["Size16"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnDocumentID = new global::System.Data.DataColumn("DocumentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentID);
                this.columnSerialNo = new global::System.Data.DataColumn("SerialNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
                this.columnProductNumber = new global::System.Data.DataColumn("ProductNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductNumber);
                this.columnProductDescription = new global::System.Data.DataColumn("ProductDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductDescription);
                this.columnProductColorCode = new global::System.Data.DataColumn("ProductColorCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductColorCode);
                this.columnProductColor = new global::System.Data.DataColumn("ProductColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductColor);
                this.columnProductHSN = new global::System.Data.DataColumn("ProductHSN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductHSN);
                this.columnRate01 = new global::System.Data.DataColumn("Rate01", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate01);
                this.columnRate02 = new global::System.Data.DataColumn("Rate02", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate02);
                this.columnRate03 = new global::System.Data.DataColumn("Rate03", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate03);
                this.columnRate04 = new global::System.Data.DataColumn("Rate04", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate04);
                this.columnRate05 = new global::System.Data.DataColumn("Rate05", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate05);
                this.columnRate06 = new global::System.Data.DataColumn("Rate06", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate06);
                this.columnRate07 = new global::System.Data.DataColumn("Rate07", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate07);
                this.columnRate08 = new global::System.Data.DataColumn("Rate08", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate08);
                this.columnRate09 = new global::System.Data.DataColumn("Rate09", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate09);
                this.columnRate10 = new global::System.Data.DataColumn("Rate10", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate10);
                this.columnRate11 = new global::System.Data.DataColumn("Rate11", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate11);
                this.columnRate12 = new global::System.Data.DataColumn("Rate12", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate12);
                this.columnRate13 = new global::System.Data.DataColumn("Rate13", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate13);
                this.columnRate14 = new global::System.Data.DataColumn("Rate14", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate14);
                this.columnRate15 = new global::System.Data.DataColumn("Rate15", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate15);
                this.columnRate16 = new global::System.Data.DataColumn("Rate16", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRate16);
                this.columnQty01 = new global::System.Data.DataColumn("Qty01", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty01);
                this.columnQty02 = new global::System.Data.DataColumn("Qty02", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty02);
                this.columnQty03 = new global::System.Data.DataColumn("Qty03", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty03);
                this.columnQty04 = new global::System.Data.DataColumn("Qty04", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty04);
                this.columnQty05 = new global::System.Data.DataColumn("Qty05", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty05);
                this.columnQty06 = new global::System.Data.DataColumn("Qty06", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty06);
                this.columnQty07 = new global::System.Data.DataColumn("Qty07", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty07);
                this.columnQty08 = new global::System.Data.DataColumn("Qty08", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty08);
                this.columnQty09 = new global::System.Data.DataColumn("Qty09", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty09);
                this.columnQty10 = new global::System.Data.DataColumn("Qty10", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty10);
                this.columnQty11 = new global::System.Data.DataColumn("Qty11", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty11);
                this.columnQty12 = new global::System.Data.DataColumn("Qty12", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty12);
                this.columnQty13 = new global::System.Data.DataColumn("Qty13", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty13);
                this.columnQty14 = new global::System.Data.DataColumn("Qty14", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty14);
                this.columnQty15 = new global::System.Data.DataColumn("Qty15", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty15);
                this.columnQty16 = new global::System.Data.DataColumn("Qty16", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty16);
                this.columnMRP01 = new global::System.Data.DataColumn("MRP01", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP01);
                this.columnMRP02 = new global::System.Data.DataColumn("MRP02", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP02);
                this.columnMRP03 = new global::System.Data.DataColumn("MRP03", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP03);
                this.columnMRP04 = new global::System.Data.DataColumn("MRP04", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP04);
                this.columnMRP05 = new global::System.Data.DataColumn("MRP05", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP05);
                this.columnMRP06 = new global::System.Data.DataColumn("MRP06", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP06);
                this.columnMRP07 = new global::System.Data.DataColumn("MRP07", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP07);
                this.columnMRP08 = new global::System.Data.DataColumn("MRP08", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP08);
                this.columnMRP09 = new global::System.Data.DataColumn("MRP09", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP09);
                this.columnMRP10 = new global::System.Data.DataColumn("MRP10", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP10);
                this.columnMRP11 = new global::System.Data.DataColumn("MRP11", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP11);
                this.columnMRP12 = new global::System.Data.DataColumn("MRP12", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP12);
                this.columnMRP13 = new global::System.Data.DataColumn("MRP13", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP13);
                this.columnMRP14 = new global::System.Data.DataColumn("MRP14", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP14);
                this.columnMRP15 = new global::System.Data.DataColumn("MRP15", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP15);
                this.columnMRP16 = new global::System.Data.DataColumn("MRP16", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMRP16);
                this.columnTotalQuantity = new global::System.Data.DataColumn("TotalQuantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalQuantity);
                this.columnTotalAmount = new global::System.Data.DataColumn("TotalAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount);
                this.columnTotalDiscount = new global::System.Data.DataColumn("TotalDiscount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDiscount);
                this.columnTotalTaxableAmount = new global::System.Data.DataColumn("TotalTaxableAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalTaxableAmount);
                this.columnTotalCGST = new global::System.Data.DataColumn("TotalCGST", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCGST);
                this.columnTotalSGST = new global::System.Data.DataColumn("TotalSGST", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalSGST);
                this.columnTotalIGST = new global::System.Data.DataColumn("TotalIGST", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalIGST);
                this.columnTotalNetAmount = new global::System.Data.DataColumn("TotalNetAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalNetAmount);
                this.columnSize01 = new global::System.Data.DataColumn("Size01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize01);
                this.columnSize02 = new global::System.Data.DataColumn("Size02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize02);
                this.columnSize03 = new global::System.Data.DataColumn("Size03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize03);
                this.columnSize04 = new global::System.Data.DataColumn("Size04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize04);
                this.columnSize05 = new global::System.Data.DataColumn("Size05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize05);
                this.columnSize06 = new global::System.Data.DataColumn("Size06", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize06);
                this.columnSize07 = new global::System.Data.DataColumn("Size07", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize07);
                this.columnSize08 = new global::System.Data.DataColumn("Size08", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize08);
                this.columnSize09 = new global::System.Data.DataColumn("Size09", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize09);
                this.columnSize10 = new global::System.Data.DataColumn("Size10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize10);
                this.columnSize11 = new global::System.Data.DataColumn("Size11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize11);
                this.columnSize12 = new global::System.Data.DataColumn("Size12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize12);
                this.columnSize13 = new global::System.Data.DataColumn("Size13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize13);
                this.columnSize14 = new global::System.Data.DataColumn("Size14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize14);
                this.columnSize15 = new global::System.Data.DataColumn("Size15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize15);
                this.columnSize16 = new global::System.Data.DataColumn("Size16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize16);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblDetailsRow NewtblDetailsRow() {
                return ((tblDetailsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblDetailsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(tblDetailsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblDetailsRowChanged != null)) {
                    this.tblDetailsRowChanged(this, new tblDetailsRowChangeEvent(((tblDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblDetailsRowChanging != null)) {
                    this.tblDetailsRowChanging(this, new tblDetailsRowChangeEvent(((tblDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblDetailsRowDeleted != null)) {
                    this.tblDetailsRowDeleted(this, new tblDetailsRowChangeEvent(((tblDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblDetailsRowDeleting != null)) {
                    this.tblDetailsRowDeleting(this, new tblDetailsRowChangeEvent(((tblDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemovetblDetailsRow(tblDetailsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Transaction ds = new Transaction();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblDetailsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblDetailsV2DataTable : global::System.Data.TypedTableBase<tblDetailsV2Row> {
            
            private global::System.Data.DataColumn columnDocumentID;
            
            private global::System.Data.DataColumn columnSerialNo;
            
            private global::System.Data.DataColumn columnProductNumber;
            
            private global::System.Data.DataColumn columnProductDescription;
            
            private global::System.Data.DataColumn columnProductColor;
            
            private global::System.Data.DataColumn columnProductLength;
            
            private global::System.Data.DataColumn columnTxnQuantity;
            
            private global::System.Data.DataColumn columnTxnRate;
            
            private global::System.Data.DataColumn columnTxnMRP;
            
            private global::System.Data.DataColumn columnTxnTotalValue;
            
            private global::System.Data.DataColumn columnTxnDiscount;
            
            private global::System.Data.DataColumn columnTxnTaxableValue;
            
            private global::System.Data.DataColumn columnTxnSGSTPercent;
            
            private global::System.Data.DataColumn columnTxnSGSTAmount;
            
            private global::System.Data.DataColumn columnTxnCGSTPercent;
            
            private global::System.Data.DataColumn columnTxnCGSTAmount;
            
            private global::System.Data.DataColumn columnTxnIGSTPercent;
            
            private global::System.Data.DataColumn columnTxnIGSTAmount;
            
            private global::System.Data.DataColumn columnProductHSN;
            
            private global::System.Data.DataColumn columnInvoiceNo;
            
            private global::System.Data.DataColumn columnInvoiceDate;
        }
    }
}
