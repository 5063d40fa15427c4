namespace ELDEREL.Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    public partial class EXPEDIENTES : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["EXPEDIENTE"] != null)) {
                    base.Tables.Add(new EXPEDIENTEDataTable(ds.Tables["EXPEDIENTE"]));
                }
                if ((ds.Tables["FINCAS"] != null)) {
                    base.Tables.Add(new FINCASDataTable(ds.Tables["FINCAS"]));
                }
                if ((ds.Tables["FINCA"] != null)) {
                    base.Tables.Add(new FINCADataTable(ds.Tables["FINCA"]));
                }
                if ((ds.Tables["OBSERVACIONES"] != null)) {
                    base.Tables.Add(new OBSERVACIONESDataTable(ds.Tables["OBSERVACIONES"]));
                }
                if ((ds.Tables["OBSERVA"] != null)) {
                    base.Tables.Add(new OBSERVADataTable(ds.Tables["OBSERVA"]));
                }
                if ((ds.Tables["DOCUMENTOS"] != null)) {
                    base.Tables.Add(new DOCUMENTOSDataTable(ds.Tables["DOCUMENTOS"]));
                }
                if ((ds.Tables["DOCUMENT"] != null)) {
                    base.Tables.Add(new DOCUMENTDataTable(ds.Tables["DOCUMENT"]));
                }
                if ((ds.Tables["CONCEPTOS"] != null)) {
                    base.Tables.Add(new CONCEPTOSDataTable(ds.Tables["CONCEPTOS"]));
                }
                if ((ds.Tables["CONCEPTO"] != null)) {
                    base.Tables.Add(new CONCEPTODataTable(ds.Tables["CONCEPTO"]));
                }
                if ((ds.Tables["COBROS"] != null)) {
                    base.Tables.Add(new COBROSDataTable(ds.Tables["COBROS"]));
                }
                if ((ds.Tables["COBRO"] != null)) {
                    base.Tables.Add(new COBRODataTable(ds.Tables["COBRO"]));
                }
                if ((ds.Tables["GESNOTARIO"] != null)) {
                    base.Tables.Add(new GESNOTARIODataTable(ds.Tables["GESNOTARIO"]));
                }
                if ((ds.Tables["NOTPAGOS"] != null)) {
                    base.Tables.Add(new NOTPAGOSDataTable(ds.Tables["NOTPAGOS"]));
                }
                if ((ds.Tables["NOTPAGO"] != null)) {
                    base.Tables.Add(new NOTPAGODataTable(ds.Tables["NOTPAGO"]));
                }
                if ((ds.Tables["GESHACIENDA"] != null)) {
                    base.Tables.Add(new GESHACIENDADataTable(ds.Tables["GESHACIENDA"]));
                }
                if ((ds.Tables["HDAPAGOS"] != null)) {
                    base.Tables.Add(new HDAPAGOSDataTable(ds.Tables["HDAPAGOS"]));
                }
                if ((ds.Tables["HDAPAGO"] != null)) {
                    base.Tables.Add(new HDAPAGODataTable(ds.Tables["HDAPAGO"]));
                }
                if ((ds.Tables["REGISTROS"] != null)) {
                    base.Tables.Add(new REGISTROSDataTable(ds.Tables["REGISTROS"]));
                }
                if ((ds.Tables["REGISTRO"] != null)) {
                    base.Tables.Add(new REGISTRODataTable(ds.Tables["REGISTRO"]));
                }
                if ((ds.Tables["GESTIONESREG"] != null)) {
                    base.Tables.Add(new GESTIONESREGDataTable(ds.Tables["GESTIONESREG"]));
                }
                if ((ds.Tables["GESREGFACTURAS"] != null)) {
                    base.Tables.Add(new GESREGFACTURASDataTable(ds.Tables["GESREGFACTURAS"]));
                }
                if ((ds.Tables["GESREGFACTURA"] != null)) {
                    base.Tables.Add(new GESREGFACTURADataTable(ds.Tables["GESREGFACTURA"]));
                }
                if ((ds.Tables["GESREGSUBSANACIONES"] != null)) {
                    base.Tables.Add(new GESREGSUBSANACIONESDataTable(ds.Tables["GESREGSUBSANACIONES"]));
                }
                if ((ds.Tables["GESREGSUBSANACION"] != null)) {
                    base.Tables.Add(new GESREGSUBSANACIONDataTable(ds.Tables["GESREGSUBSANACION"]));
                }
                if ((ds.Tables["GESREGRENOVACIONES"] != null)) {
                    base.Tables.Add(new GESREGRENOVACIONESDataTable(ds.Tables["GESREGRENOVACIONES"]));
                }
                if ((ds.Tables["GESREGRENOVACION"] != null)) {
                    base.Tables.Add(new GESREGRENOVACIONDataTable(ds.Tables["GESREGRENOVACION"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableEXPEDIENTE = ((EXPEDIENTEDataTable)(base.Tables["EXPEDIENTE"]));
            if ((initTable == true)) {
                if ((this.tableEXPEDIENTE != null)) {
                    this.tableEXPEDIENTE.InitVars();
                }
            }
            this.tableFINCAS = ((FINCASDataTable)(base.Tables["FINCAS"]));
            if ((initTable == true)) {
                if ((this.tableFINCAS != null)) {
                    this.tableFINCAS.InitVars();
                }
            }
            this.tableFINCA = ((FINCADataTable)(base.Tables["FINCA"]));
            if ((initTable == true)) {
                if ((this.tableFINCA != null)) {
                    this.tableFINCA.InitVars();
                }
            }
            this.tableOBSERVACIONES = ((OBSERVACIONESDataTable)(base.Tables["OBSERVACIONES"]));
            if ((initTable == true)) {
                if ((this.tableOBSERVACIONES != null)) {
                    this.tableOBSERVACIONES.InitVars();
                }
            }
            this.tableOBSERVA = ((OBSERVADataTable)(base.Tables["OBSERVA"]));
            if ((initTable == true)) {
                if ((this.tableOBSERVA != null)) {
                    this.tableOBSERVA.InitVars();
                }
            }
            this.tableDOCUMENTOS = ((DOCUMENTOSDataTable)(base.Tables["DOCUMENTOS"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENTOS != null)) {
                    this.tableDOCUMENTOS.InitVars();
                }
            }
            this.tableDOCUMENT = ((DOCUMENTDataTable)(base.Tables["DOCUMENT"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENT != null)) {
                    this.tableDOCUMENT.InitVars();
                }
            }
            this.tableCONCEPTOS = ((CONCEPTOSDataTable)(base.Tables["CONCEPTOS"]));
            if ((initTable == true)) {
                if ((this.tableCONCEPTOS != null)) {
                    this.tableCONCEPTOS.InitVars();
                }
            }
            this.tableCONCEPTO = ((CONCEPTODataTable)(base.Tables["CONCEPTO"]));
            if ((initTable == true)) {
                if ((this.tableCONCEPTO != null)) {
                    this.tableCONCEPTO.InitVars();
                }
            }
            this.tableCOBROS = ((COBROSDataTable)(base.Tables["COBROS"]));
            if ((initTable == true)) {
                if ((this.tableCOBROS != null)) {
                    this.tableCOBROS.InitVars();
                }
            }
            this.tableCOBRO = ((COBRODataTable)(base.Tables["COBRO"]));
            if ((initTable == true)) {
                if ((this.tableCOBRO != null)) {
                    this.tableCOBRO.InitVars();
                }
            }
            this.tableGESNOTARIO = ((GESNOTARIODataTable)(base.Tables["GESNOTARIO"]));
            if ((initTable == true)) {
                if ((this.tableGESNOTARIO != null)) {
                    this.tableGESNOTARIO.InitVars();
                }
            }
            this.tableNOTPAGOS = ((NOTPAGOSDataTable)(base.Tables["NOTPAGOS"]));
            if ((initTable == true)) {
                if ((this.tableNOTPAGOS != null)) {
                    this.tableNOTPAGOS.InitVars();
                }
            }
            this.tableNOTPAGO = ((NOTPAGODataTable)(base.Tables["NOTPAGO"]));
            if ((initTable == true)) {
                if ((this.tableNOTPAGO != null)) {
                    this.tableNOTPAGO.InitVars();
                }
            }
            this.tableGESHACIENDA = ((GESHACIENDADataTable)(base.Tables["GESHACIENDA"]));
            if ((initTable == true)) {
                if ((this.tableGESHACIENDA != null)) {
                    this.tableGESHACIENDA.InitVars();
                }
            }
            this.tableHDAPAGOS = ((HDAPAGOSDataTable)(base.Tables["HDAPAGOS"]));
            if ((initTable == true)) {
                if ((this.tableHDAPAGOS != null)) {
                    this.tableHDAPAGOS.InitVars();
                }
            }
            this.tableHDAPAGO = ((HDAPAGODataTable)(base.Tables["HDAPAGO"]));
            if ((initTable == true)) {
                if ((this.tableHDAPAGO != null)) {
                    this.tableHDAPAGO.InitVars();
                }
            }
            this.tableREGISTROS = ((REGISTROSDataTable)(base.Tables["REGISTROS"]));
            if ((initTable == true)) {
                if ((this.tableREGISTROS != null)) {
                    this.tableREGISTROS.InitVars();
                }
            }
            this.tableREGISTRO = ((REGISTRODataTable)(base.Tables["REGISTRO"]));
            if ((initTable == true)) {
                if ((this.tableREGISTRO != null)) {
                    this.tableREGISTRO.InitVars();
                }
            }
            this.tableGESTIONESREG = ((GESTIONESREGDataTable)(base.Tables["GESTIONESREG"]));
            if ((initTable == true)) {
                if ((this.tableGESTIONESREG != null)) {
                    this.tableGESTIONESREG.InitVars();
                }
            }
            this.tableGESREGFACTURAS = ((GESREGFACTURASDataTable)(base.Tables["GESREGFACTURAS"]));
            if ((initTable == true)) {
                if ((this.tableGESREGFACTURAS != null)) {
                    this.tableGESREGFACTURAS.InitVars();
                }
            }
            this.tableGESREGFACTURA = ((GESREGFACTURADataTable)(base.Tables["GESREGFACTURA"]));
            if ((initTable == true)) {
                if ((this.tableGESREGFACTURA != null)) {
                    this.tableGESREGFACTURA.InitVars();
                }
            }
            this.tableGESREGSUBSANACIONES = ((GESREGSUBSANACIONESDataTable)(base.Tables["GESREGSUBSANACIONES"]));
            if ((initTable == true)) {
                if ((this.tableGESREGSUBSANACIONES != null)) {
                    this.tableGESREGSUBSANACIONES.InitVars();
                }
            }
            this.tableGESREGSUBSANACION = ((GESREGSUBSANACIONDataTable)(base.Tables["GESREGSUBSANACION"]));
            if ((initTable == true)) {
                if ((this.tableGESREGSUBSANACION != null)) {
                    this.tableGESREGSUBSANACION.InitVars();
                }
            }
            this.tableGESREGRENOVACIONES = ((GESREGRENOVACIONESDataTable)(base.Tables["GESREGRENOVACIONES"]));
            if ((initTable == true)) {
                if ((this.tableGESREGRENOVACIONES != null)) {
                    this.tableGESREGRENOVACIONES.InitVars();
                }
            }
            this.tableGESREGRENOVACION = ((GESREGRENOVACIONDataTable)(base.Tables["GESREGRENOVACION"]));
            if ((initTable == true)) {
                if ((this.tableGESREGRENOVACION != null)) {
                    this.tableGESREGRENOVACION.InitVars();
                }
            }
            this.relationEXPEDIENTE_FINCAS = this.Relations["EXPEDIENTE_FINCAS"];
            this.relationFINCAS_FINCA = this.Relations["FINCAS_FINCA"];
            this.relationEXPEDIENTE_OBSERVACIONES = this.Relations["EXPEDIENTE_OBSERVACIONES"];
            this.relationOBSERVACIONES_OBSERVA = this.Relations["OBSERVACIONES_OBSERVA"];
            this.relationEXPEDIENTE_DOCUMENTOS = this.Relations["EXPEDIENTE_DOCUMENTOS"];
            this.relationDOCUMENTOS_DOCUMENT = this.Relations["DOCUMENTOS_DOCUMENT"];
            this.relationDOCUMENT_CONCEPTOS = this.Relations["DOCUMENT_CONCEPTOS"];
            this.relationCONCEPTOS_CONCEPTO = this.Relations["CONCEPTOS_CONCEPTO"];
            this.relationDOCUMENT_COBROS = this.Relations["DOCUMENT_COBROS"];
            this.relationCOBROS_COBRO = this.Relations["COBROS_COBRO"];
            this.relationDOCUMENT_GESNOTARIO = this.Relations["DOCUMENT_GESNOTARIO"];
            this.relationGESNOTARIO_NOTPAGOS = this.Relations["GESNOTARIO_NOTPAGOS"];
            this.relationNOTPAGOS_NOTPAGO = this.Relations["NOTPAGOS_NOTPAGO"];
            this.relationDOCUMENT_GESHACIENDA = this.Relations["DOCUMENT_GESHACIENDA"];
            this.relationGESHACIENDA_HDAPAGOS = this.Relations["GESHACIENDA_HDAPAGOS"];
            this.relationHDAPAGOS_HDAPAGO = this.Relations["HDAPAGOS_HDAPAGO"];
            this.relationDOCUMENT_REGISTROS = this.Relations["DOCUMENT_REGISTROS"];
            this.relationREGISTROS_REGISTRO = this.Relations["REGISTROS_REGISTRO"];
            this.relationREGISTRO_GESTIONESREG = this.Relations["REGISTRO_GESTIONESREG"];
            this.relationGESTIONESREG_GESREGFACTURAS = this.Relations["GESTIONESREG_GESREGFACTURAS"];
            this.relationGESREGFACTURAS_GESREGFACTURA = this.Relations["GESREGFACTURAS_GESREGFACTURA"];
            this.relationGESTIONESREG_GESREGSUBSANACIONES = this.Relations["GESTIONESREG_GESREGSUBSANACIONES"];
            this.relationGESREGSUBSANACIONES_GESREGSUBSANACION = this.Relations["GESREGSUBSANACIONES_GESREGSUBSANACION"];
            this.relationGESTIONESREG_GESREGRENOVACIONES = this.Relations["GESTIONESREG_GESREGRENOVACIONES"];
            this.relationGESREGRENOVACIONES_GESREGRENOVACION = this.Relations["GESREGRENOVACIONES_GESREGRENOVACION"];
        }
    }
}

#pragma warning restore 1591
