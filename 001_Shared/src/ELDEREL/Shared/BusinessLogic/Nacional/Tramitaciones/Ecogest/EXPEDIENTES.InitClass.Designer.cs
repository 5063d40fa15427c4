namespace ELDEREL.Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("EXPEDIENTES")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class EXPEDIENTES : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "EXPEDIENTES";
            this.Prefix = "";
            this.Locale = ((global::System.Globalization.CultureInfo)(new global::System.Globalization.CultureInfo("en-US")));
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableEXPEDIENTE = new EXPEDIENTEDataTable();
            base.Tables.Add(this.tableEXPEDIENTE);
            this.tableFINCAS = new FINCASDataTable();
            base.Tables.Add(this.tableFINCAS);
            this.tableFINCA = new FINCADataTable();
            base.Tables.Add(this.tableFINCA);
            this.tableOBSERVACIONES = new OBSERVACIONESDataTable();
            base.Tables.Add(this.tableOBSERVACIONES);
            this.tableOBSERVA = new OBSERVADataTable();
            base.Tables.Add(this.tableOBSERVA);
            this.tableDOCUMENTOS = new DOCUMENTOSDataTable();
            base.Tables.Add(this.tableDOCUMENTOS);
            this.tableDOCUMENT = new DOCUMENTDataTable();
            base.Tables.Add(this.tableDOCUMENT);
            this.tableCONCEPTOS = new CONCEPTOSDataTable();
            base.Tables.Add(this.tableCONCEPTOS);
            this.tableCONCEPTO = new CONCEPTODataTable();
            base.Tables.Add(this.tableCONCEPTO);
            this.tableCOBROS = new COBROSDataTable();
            base.Tables.Add(this.tableCOBROS);
            this.tableCOBRO = new COBRODataTable();
            base.Tables.Add(this.tableCOBRO);
            this.tableGESNOTARIO = new GESNOTARIODataTable();
            base.Tables.Add(this.tableGESNOTARIO);
            this.tableNOTPAGOS = new NOTPAGOSDataTable();
            base.Tables.Add(this.tableNOTPAGOS);
            this.tableNOTPAGO = new NOTPAGODataTable();
            base.Tables.Add(this.tableNOTPAGO);
            this.tableGESHACIENDA = new GESHACIENDADataTable();
            base.Tables.Add(this.tableGESHACIENDA);
            this.tableHDAPAGOS = new HDAPAGOSDataTable();
            base.Tables.Add(this.tableHDAPAGOS);
            this.tableHDAPAGO = new HDAPAGODataTable();
            base.Tables.Add(this.tableHDAPAGO);
            this.tableREGISTROS = new REGISTROSDataTable();
            base.Tables.Add(this.tableREGISTROS);
            this.tableREGISTRO = new REGISTRODataTable();
            base.Tables.Add(this.tableREGISTRO);
            this.tableGESTIONESREG = new GESTIONESREGDataTable();
            base.Tables.Add(this.tableGESTIONESREG);
            this.tableGESREGFACTURAS = new GESREGFACTURASDataTable();
            base.Tables.Add(this.tableGESREGFACTURAS);
            this.tableGESREGFACTURA = new GESREGFACTURADataTable();
            base.Tables.Add(this.tableGESREGFACTURA);
            this.tableGESREGSUBSANACIONES = new GESREGSUBSANACIONESDataTable();
            base.Tables.Add(this.tableGESREGSUBSANACIONES);
            this.tableGESREGSUBSANACION = new GESREGSUBSANACIONDataTable();
            base.Tables.Add(this.tableGESREGSUBSANACION);
            this.tableGESREGRENOVACIONES = new GESREGRENOVACIONESDataTable();
            base.Tables.Add(this.tableGESREGRENOVACIONES);
            this.tableGESREGRENOVACION = new GESREGRENOVACIONDataTable();
            base.Tables.Add(this.tableGESREGRENOVACION);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("EXPEDIENTE_FINCAS", new global::System.Data.DataColumn[] {
                        this.tableEXPEDIENTE.EXPEDIENTE_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFINCAS.EXPEDIENTE_IdColumn});
            this.tableFINCAS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FINCAS_FINCA", new global::System.Data.DataColumn[] {
                        this.tableFINCAS.FINCAS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFINCA.FINCAS_IdColumn});
            this.tableFINCA.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("EXPEDIENTE_OBSERVACIONES", new global::System.Data.DataColumn[] {
                        this.tableEXPEDIENTE.EXPEDIENTE_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOBSERVACIONES.EXPEDIENTE_IdColumn});
            this.tableOBSERVACIONES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("OBSERVACIONES_OBSERVA", new global::System.Data.DataColumn[] {
                        this.tableOBSERVACIONES.OBSERVACIONES_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOBSERVA.OBSERVACIONES_IdColumn});
            this.tableOBSERVA.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("EXPEDIENTE_DOCUMENTOS", new global::System.Data.DataColumn[] {
                        this.tableEXPEDIENTE.EXPEDIENTE_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDOCUMENTOS.EXPEDIENTE_IdColumn});
            this.tableDOCUMENTOS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DOCUMENTOS_DOCUMENT", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENTOS.DOCUMENTOS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENTOS_IdColumn});
            this.tableDOCUMENT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DOCUMENT_CONCEPTOS", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCONCEPTOS.DOCUMENT_IdColumn});
            this.tableCONCEPTOS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("CONCEPTOS_CONCEPTO", new global::System.Data.DataColumn[] {
                        this.tableCONCEPTOS.CONCEPTOS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCONCEPTO.CONCEPTOS_IdColumn});
            this.tableCONCEPTO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DOCUMENT_COBROS", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOBROS.DOCUMENT_IdColumn});
            this.tableCOBROS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("COBROS_COBRO", new global::System.Data.DataColumn[] {
                        this.tableCOBROS.COBROS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOBRO.COBROS_IdColumn});
            this.tableCOBRO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DOCUMENT_GESNOTARIO", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESNOTARIO.DOCUMENT_IdColumn});
            this.tableGESNOTARIO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GESNOTARIO_NOTPAGOS", new global::System.Data.DataColumn[] {
                        this.tableGESNOTARIO.GESNOTARIO_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNOTPAGOS.GESNOTARIO_IdColumn});
            this.tableNOTPAGOS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("NOTPAGOS_NOTPAGO", new global::System.Data.DataColumn[] {
                        this.tableNOTPAGOS.NOTPAGOS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNOTPAGO.NOTPAGOS_IdColumn});
            this.tableNOTPAGO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DOCUMENT_GESHACIENDA", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESHACIENDA.DOCUMENT_IdColumn});
            this.tableGESHACIENDA.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GESHACIENDA_HDAPAGOS", new global::System.Data.DataColumn[] {
                        this.tableGESHACIENDA.GESHACIENDA_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableHDAPAGOS.GESHACIENDA_IdColumn});
            this.tableHDAPAGOS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("HDAPAGOS_HDAPAGO", new global::System.Data.DataColumn[] {
                        this.tableHDAPAGOS.HDAPAGOS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableHDAPAGO.HDAPAGOS_IdColumn});
            this.tableHDAPAGO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DOCUMENT_REGISTROS", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableREGISTROS.DOCUMENT_IdColumn});
            this.tableREGISTROS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("REGISTROS_REGISTRO", new global::System.Data.DataColumn[] {
                        this.tableREGISTROS.REGISTROS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableREGISTRO.REGISTROS_IdColumn});
            this.tableREGISTRO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("REGISTRO_GESTIONESREG", new global::System.Data.DataColumn[] {
                        this.tableREGISTRO.REGISTRO_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESTIONESREG.REGISTRO_IdColumn});
            this.tableGESTIONESREG.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GESTIONESREG_GESREGFACTURAS", new global::System.Data.DataColumn[] {
                        this.tableGESTIONESREG.GESTIONESREG_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGFACTURAS.GESTIONESREG_IdColumn});
            this.tableGESREGFACTURAS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GESREGFACTURAS_GESREGFACTURA", new global::System.Data.DataColumn[] {
                        this.tableGESREGFACTURAS.GESREGFACTURAS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGFACTURA.GESREGFACTURAS_IdColumn});
            this.tableGESREGFACTURA.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GESTIONESREG_GESREGSUBSANACIONES", new global::System.Data.DataColumn[] {
                        this.tableGESTIONESREG.GESTIONESREG_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGSUBSANACIONES.GESTIONESREG_IdColumn});
            this.tableGESREGSUBSANACIONES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GESREGSUBSANACIONES_GESREGSUBSANACION", new global::System.Data.DataColumn[] {
                        this.tableGESREGSUBSANACIONES.GESREGSUBSANACIONES_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGSUBSANACION.GESREGSUBSANACIONES_IdColumn});
            this.tableGESREGSUBSANACION.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GESTIONESREG_GESREGRENOVACIONES", new global::System.Data.DataColumn[] {
                        this.tableGESTIONESREG.GESTIONESREG_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGRENOVACIONES.GESTIONESREG_IdColumn});
            this.tableGESREGRENOVACIONES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("GESREGRENOVACIONES_GESREGRENOVACION", new global::System.Data.DataColumn[] {
                        this.tableGESREGRENOVACIONES.GESREGRENOVACIONES_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGRENOVACION.GESREGRENOVACIONES_IdColumn});
            this.tableGESREGRENOVACION.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationEXPEDIENTE_FINCAS = new global::System.Data.DataRelation("EXPEDIENTE_FINCAS", new global::System.Data.DataColumn[] {
                        this.tableEXPEDIENTE.EXPEDIENTE_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFINCAS.EXPEDIENTE_IdColumn}, false);
            this.relationEXPEDIENTE_FINCAS.Nested = true;
            this.Relations.Add(this.relationEXPEDIENTE_FINCAS);
            this.relationFINCAS_FINCA = new global::System.Data.DataRelation("FINCAS_FINCA", new global::System.Data.DataColumn[] {
                        this.tableFINCAS.FINCAS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFINCA.FINCAS_IdColumn}, false);
            this.relationFINCAS_FINCA.Nested = true;
            this.Relations.Add(this.relationFINCAS_FINCA);
            this.relationEXPEDIENTE_OBSERVACIONES = new global::System.Data.DataRelation("EXPEDIENTE_OBSERVACIONES", new global::System.Data.DataColumn[] {
                        this.tableEXPEDIENTE.EXPEDIENTE_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOBSERVACIONES.EXPEDIENTE_IdColumn}, false);
            this.relationEXPEDIENTE_OBSERVACIONES.Nested = true;
            this.Relations.Add(this.relationEXPEDIENTE_OBSERVACIONES);
            this.relationOBSERVACIONES_OBSERVA = new global::System.Data.DataRelation("OBSERVACIONES_OBSERVA", new global::System.Data.DataColumn[] {
                        this.tableOBSERVACIONES.OBSERVACIONES_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOBSERVA.OBSERVACIONES_IdColumn}, false);
            this.relationOBSERVACIONES_OBSERVA.Nested = true;
            this.Relations.Add(this.relationOBSERVACIONES_OBSERVA);
            this.relationEXPEDIENTE_DOCUMENTOS = new global::System.Data.DataRelation("EXPEDIENTE_DOCUMENTOS", new global::System.Data.DataColumn[] {
                        this.tableEXPEDIENTE.EXPEDIENTE_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDOCUMENTOS.EXPEDIENTE_IdColumn}, false);
            this.relationEXPEDIENTE_DOCUMENTOS.Nested = true;
            this.Relations.Add(this.relationEXPEDIENTE_DOCUMENTOS);
            this.relationDOCUMENTOS_DOCUMENT = new global::System.Data.DataRelation("DOCUMENTOS_DOCUMENT", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENTOS.DOCUMENTOS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENTOS_IdColumn}, false);
            this.relationDOCUMENTOS_DOCUMENT.Nested = true;
            this.Relations.Add(this.relationDOCUMENTOS_DOCUMENT);
            this.relationDOCUMENT_CONCEPTOS = new global::System.Data.DataRelation("DOCUMENT_CONCEPTOS", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCONCEPTOS.DOCUMENT_IdColumn}, false);
            this.relationDOCUMENT_CONCEPTOS.Nested = true;
            this.Relations.Add(this.relationDOCUMENT_CONCEPTOS);
            this.relationCONCEPTOS_CONCEPTO = new global::System.Data.DataRelation("CONCEPTOS_CONCEPTO", new global::System.Data.DataColumn[] {
                        this.tableCONCEPTOS.CONCEPTOS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCONCEPTO.CONCEPTOS_IdColumn}, false);
            this.relationCONCEPTOS_CONCEPTO.Nested = true;
            this.Relations.Add(this.relationCONCEPTOS_CONCEPTO);
            this.relationDOCUMENT_COBROS = new global::System.Data.DataRelation("DOCUMENT_COBROS", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOBROS.DOCUMENT_IdColumn}, false);
            this.relationDOCUMENT_COBROS.Nested = true;
            this.Relations.Add(this.relationDOCUMENT_COBROS);
            this.relationCOBROS_COBRO = new global::System.Data.DataRelation("COBROS_COBRO", new global::System.Data.DataColumn[] {
                        this.tableCOBROS.COBROS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOBRO.COBROS_IdColumn}, false);
            this.relationCOBROS_COBRO.Nested = true;
            this.Relations.Add(this.relationCOBROS_COBRO);
            this.relationDOCUMENT_GESNOTARIO = new global::System.Data.DataRelation("DOCUMENT_GESNOTARIO", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESNOTARIO.DOCUMENT_IdColumn}, false);
            this.relationDOCUMENT_GESNOTARIO.Nested = true;
            this.Relations.Add(this.relationDOCUMENT_GESNOTARIO);
            this.relationGESNOTARIO_NOTPAGOS = new global::System.Data.DataRelation("GESNOTARIO_NOTPAGOS", new global::System.Data.DataColumn[] {
                        this.tableGESNOTARIO.GESNOTARIO_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNOTPAGOS.GESNOTARIO_IdColumn}, false);
            this.relationGESNOTARIO_NOTPAGOS.Nested = true;
            this.Relations.Add(this.relationGESNOTARIO_NOTPAGOS);
            this.relationNOTPAGOS_NOTPAGO = new global::System.Data.DataRelation("NOTPAGOS_NOTPAGO", new global::System.Data.DataColumn[] {
                        this.tableNOTPAGOS.NOTPAGOS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNOTPAGO.NOTPAGOS_IdColumn}, false);
            this.relationNOTPAGOS_NOTPAGO.Nested = true;
            this.Relations.Add(this.relationNOTPAGOS_NOTPAGO);
            this.relationDOCUMENT_GESHACIENDA = new global::System.Data.DataRelation("DOCUMENT_GESHACIENDA", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESHACIENDA.DOCUMENT_IdColumn}, false);
            this.relationDOCUMENT_GESHACIENDA.Nested = true;
            this.Relations.Add(this.relationDOCUMENT_GESHACIENDA);
            this.relationGESHACIENDA_HDAPAGOS = new global::System.Data.DataRelation("GESHACIENDA_HDAPAGOS", new global::System.Data.DataColumn[] {
                        this.tableGESHACIENDA.GESHACIENDA_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableHDAPAGOS.GESHACIENDA_IdColumn}, false);
            this.relationGESHACIENDA_HDAPAGOS.Nested = true;
            this.Relations.Add(this.relationGESHACIENDA_HDAPAGOS);
            this.relationHDAPAGOS_HDAPAGO = new global::System.Data.DataRelation("HDAPAGOS_HDAPAGO", new global::System.Data.DataColumn[] {
                        this.tableHDAPAGOS.HDAPAGOS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableHDAPAGO.HDAPAGOS_IdColumn}, false);
            this.relationHDAPAGOS_HDAPAGO.Nested = true;
            this.Relations.Add(this.relationHDAPAGOS_HDAPAGO);
            this.relationDOCUMENT_REGISTROS = new global::System.Data.DataRelation("DOCUMENT_REGISTROS", new global::System.Data.DataColumn[] {
                        this.tableDOCUMENT.DOCUMENT_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableREGISTROS.DOCUMENT_IdColumn}, false);
            this.relationDOCUMENT_REGISTROS.Nested = true;
            this.Relations.Add(this.relationDOCUMENT_REGISTROS);
            this.relationREGISTROS_REGISTRO = new global::System.Data.DataRelation("REGISTROS_REGISTRO", new global::System.Data.DataColumn[] {
                        this.tableREGISTROS.REGISTROS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableREGISTRO.REGISTROS_IdColumn}, false);
            this.relationREGISTROS_REGISTRO.Nested = true;
            this.Relations.Add(this.relationREGISTROS_REGISTRO);
            this.relationREGISTRO_GESTIONESREG = new global::System.Data.DataRelation("REGISTRO_GESTIONESREG", new global::System.Data.DataColumn[] {
                        this.tableREGISTRO.REGISTRO_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESTIONESREG.REGISTRO_IdColumn}, false);
            this.relationREGISTRO_GESTIONESREG.Nested = true;
            this.Relations.Add(this.relationREGISTRO_GESTIONESREG);
            this.relationGESTIONESREG_GESREGFACTURAS = new global::System.Data.DataRelation("GESTIONESREG_GESREGFACTURAS", new global::System.Data.DataColumn[] {
                        this.tableGESTIONESREG.GESTIONESREG_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGFACTURAS.GESTIONESREG_IdColumn}, false);
            this.relationGESTIONESREG_GESREGFACTURAS.Nested = true;
            this.Relations.Add(this.relationGESTIONESREG_GESREGFACTURAS);
            this.relationGESREGFACTURAS_GESREGFACTURA = new global::System.Data.DataRelation("GESREGFACTURAS_GESREGFACTURA", new global::System.Data.DataColumn[] {
                        this.tableGESREGFACTURAS.GESREGFACTURAS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGFACTURA.GESREGFACTURAS_IdColumn}, false);
            this.relationGESREGFACTURAS_GESREGFACTURA.Nested = true;
            this.Relations.Add(this.relationGESREGFACTURAS_GESREGFACTURA);
            this.relationGESTIONESREG_GESREGSUBSANACIONES = new global::System.Data.DataRelation("GESTIONESREG_GESREGSUBSANACIONES", new global::System.Data.DataColumn[] {
                        this.tableGESTIONESREG.GESTIONESREG_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGSUBSANACIONES.GESTIONESREG_IdColumn}, false);
            this.relationGESTIONESREG_GESREGSUBSANACIONES.Nested = true;
            this.Relations.Add(this.relationGESTIONESREG_GESREGSUBSANACIONES);
            this.relationGESREGSUBSANACIONES_GESREGSUBSANACION = new global::System.Data.DataRelation("GESREGSUBSANACIONES_GESREGSUBSANACION", new global::System.Data.DataColumn[] {
                        this.tableGESREGSUBSANACIONES.GESREGSUBSANACIONES_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGSUBSANACION.GESREGSUBSANACIONES_IdColumn}, false);
            this.relationGESREGSUBSANACIONES_GESREGSUBSANACION.Nested = true;
            this.Relations.Add(this.relationGESREGSUBSANACIONES_GESREGSUBSANACION);
            this.relationGESTIONESREG_GESREGRENOVACIONES = new global::System.Data.DataRelation("GESTIONESREG_GESREGRENOVACIONES", new global::System.Data.DataColumn[] {
                        this.tableGESTIONESREG.GESTIONESREG_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGRENOVACIONES.GESTIONESREG_IdColumn}, false);
            this.relationGESTIONESREG_GESREGRENOVACIONES.Nested = true;
            this.Relations.Add(this.relationGESTIONESREG_GESREGRENOVACIONES);
            this.relationGESREGRENOVACIONES_GESREGRENOVACION = new global::System.Data.DataRelation("GESREGRENOVACIONES_GESREGRENOVACION", new global::System.Data.DataColumn[] {
                        this.tableGESREGRENOVACIONES.GESREGRENOVACIONES_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGESREGRENOVACION.GESREGRENOVACIONES_IdColumn}, false);
            this.relationGESREGRENOVACIONES_GESREGRENOVACION.Nested = true;
            this.Relations.Add(this.relationGESREGRENOVACIONES_GESREGRENOVACION);
        }
    }
}

#pragma warning restore 1591
