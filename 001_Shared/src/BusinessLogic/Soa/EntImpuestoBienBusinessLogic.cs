/*
 * Defines two matching views of one ImpuestoBien record. EntImpuestoBienModel holds the values of
 * one row. Each property is filled from the result column named in its DataTableColumnAssignation
 * attribute. EntImpuestoBienRequest is a GenericModel that describes the same record as Field
 * objects, with validator attributes for input rules. Its constructor adds four relations to
 * RelationList, and its last four Fields select text from the related tables under column aliases.
 * The model's SubtipoBien, CodigoTarifa, TipoVia and Municipio strings receive that joined text
 * beside the numeric keys.
 */
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Soa
{
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;

    /// <summary>
    /// Holds one row as plain values. Each property is a DataMember and maps to a column through
    /// its DataTableColumnAssignation string, not through the property name, so that string must
    /// keep matching the column if either is renamed.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntImpuestoBienModel
    {
        /// <summary>
        /// Key of the row; reads 0 until a column value is assigned.
        /// </summary>
        private int _Id = 0;

        private int _IdImpuesto = 0;

        /// <summary>
        /// Nullable because the request does not mark IdSubtipoBien as required; null means the row
        /// has no subtype, and SubtipoBien then has no related text to receive.
        /// </summary>
        private int? _IdSubtipoBien = null;

        /// <summary>
        /// Non-nullable, in line with the request, where IdCodigoTarifa carries
        /// RequiredFieldValidator.
        /// </summary>
        private int _IdCodigoTarifa = 0;

        /// <summary>
        /// Non-nullable decimal because ValorDeclarado is required on the request;
        /// PorcentajeTransmision below is optional and is nullable, so a missing percentage stays
        /// null instead of reading as 0.
        /// </summary>
        private decimal _ValorDeclarado = 0;

        private decimal? _PorcentajeTransmision = null;

        /// <summary>
        /// Street-type key; the text for it arrives separately in TipoVia.
        /// </summary>
        private int? _IdTipoVia = null;

        /// <summary>
        /// Address strings default to empty text rather than null, so a new instance returns "" for
        /// each until a column value is assigned.
        /// </summary>
        private string _NombreVia = "";

        private string _Numero = "";

        private string _Escalera = "";

        private string _Piso = "";

        private string _Puerta = "";

        private string _CodigoPostal = "";

        /// <summary>
        /// Nullable municipality key, paired with the Municipio text further down.
        /// </summary>
        private int? _IdMunicipio = null;

        private string _ReferenciaCatastral = "";

        /// <summary>
        /// These four strings are not ImpuestoBien columns. They hold the text that the request's
        /// aliased Fields select from the SubTipoBien, CodigoTarifa, TipoVia and Municipio tables,
        /// and they default to empty text.
        /// </summary>
        private string _SubtipoBien = "";

        private string _CodigoTarifa = "";

        private string _TipoVia = "";

        private string _Municipio = "";

        public EntImpuestoBienModel()
        {
        }

        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Gets or sets IdImpuesto
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdImpuesto")]
        public int IdImpuesto
        {
            get { return _IdImpuesto; }
            set { this._IdImpuesto = value; }
        }

        /// <summary>
        /// Gets or sets IdSubtipoBien
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdSubtipoBien")]
        public int? IdSubtipoBien
        {
            get { return _IdSubtipoBien; }
            set { this._IdSubtipoBien = value; }
        }

        /// <summary>
        /// Gets or sets IdCodigoTarifa
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdCodigoTarifa")]
        public int IdCodigoTarifa
        {
            get { return _IdCodigoTarifa; }
            set { this._IdCodigoTarifa = value; }
        }

        /// <summary>
        /// Gets or sets ValorDeclarado
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ValorDeclarado")]
        public decimal ValorDeclarado
        {
            get { return _ValorDeclarado; }
            set { this._ValorDeclarado = value; }
        }

        /// <summary>
        /// Gets or sets PorcentajeTransmision
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PorcentajeTransmision")]
        public decimal? PorcentajeTransmision
        {
            get { return _PorcentajeTransmision; }
            set { this._PorcentajeTransmision = value; }
        }

        /// <summary>
        /// Gets or sets IdTipoVia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoVia")]
        public int? IdTipoVia
        {
            get { return _IdTipoVia; }
            set { this._IdTipoVia = value; }
        }

        /// <summary>
        /// Gets or sets NombreVia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreVia")]
        public string NombreVia
        {
            get { return _NombreVia; }
            set { this._NombreVia = value; }
        }

        /// <summary>
        /// Gets or sets Numero
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Numero")]
        public string Numero
        {
            get { return _Numero; }
            set { this._Numero = value; }
        }

        /// <summary>
        /// Gets or sets Escalera
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Escalera")]
        public string Escalera
        {
            get { return _Escalera; }
            set { this._Escalera = value; }
        }

        /// <summary>
        /// Gets or sets Piso
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Piso")]
        public string Piso
        {
            get { return _Piso; }
            set { this._Piso = value; }
        }

        /// <summary>
        /// Gets or sets Puerta
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Puerta")]
        public string Puerta
        {
            get { return _Puerta; }
            set { this._Puerta = value; }
        }

        /// <summary>
        /// Gets or sets CodigoPostal
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoPostal")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { this._CodigoPostal = value; }
        }

        /// <summary>
        /// Gets or sets ReferenciaCatastral
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ReferenciaCatastral")]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { this._ReferenciaCatastral = value; }
        }

        /// <summary>
        /// Gets or sets IdMunicipio
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdMunicipio")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set { this._IdMunicipio = value; }
        }

        /// <summary>
        /// Gets or sets SubtipoBien
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SubtipoBien")]
        public string SubtipoBien
        {
            get { return _SubtipoBien; }
            set { this._SubtipoBien = value; }
        }

        /// <summary>
        /// Gets or sets CodigoTarifa
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoTarifa")]
        public string CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { this._CodigoTarifa = value; }
        }

        /// <summary>
        /// Gets or sets TipoVia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoVia")]
        public string TipoVia
        {
            get { return _TipoVia; }
            set { this._TipoVia = value; }
        }

        /// <summary>
        /// Gets or sets Municipio
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { this._Municipio = value; }
        }
    }

    /// <summary>
    /// Describes the record for GenericModel. Each property is a Field that carries a qualified
    /// column name, a DbType, its table and a display caption, and the attributes on the properties
    /// state the input rules: required, numeric and maximum length.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntImpuestoBienRequest : GenericModel
    {
        /// <summary>
        /// Field names are built as "table.column", for example "X.Id" when
        /// TipoTablaBD.ImpuestoBien formats as X. The join conditions in the constructor use the
        /// same form, so both must change together. Id passes more boolean flags than the plain
        /// column Fields that follow it.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "Id"), DbType.Int32, TipoTablaBD.ImpuestoBien, "Id", true, true, true, true, false, false);

        /// <summary>
        /// The fourth argument is the caption shown for the column, here "Código Impuesto". The
        /// fourth boolean is true only for Id and for the three properties that carry
        /// RequiredFieldValidator: IdImpuesto, IdCodigoTarifa and ValorDeclarado.
        /// </summary>
        private Field _IdImpuesto = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "IdImpuesto"), DbType.Int32, TipoTablaBD.ImpuestoBien, "Código Impuesto", false, false, false, true);

        private Field _IdSubtipoBien = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "IdSubtipoBien"), DbType.Int32, TipoTablaBD.ImpuestoBien, "Código Subtipo Bien", false, false, false, false);

        private Field _IdCodigoTarifa = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "IdCodigoTarifa"), DbType.Int32, TipoTablaBD.ImpuestoBien, "Id Código Tarifa", false, false, false, true);

        private Field _ValorDeclarado = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "ValorDeclarado"), DbType.Decimal, TipoTablaBD.ImpuestoBien, "Valor Declarado", false, false, false, true);

        /// <summary>
        /// Decimal column with the caption "% Transmisión". Its property is only checked as
        /// numeric, not as required.
        /// </summary>
        private Field _PorcentajeTransmision = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "PorcentajeTransmision"), DbType.Decimal, TipoTablaBD.ImpuestoBien, "% Transmisión", false, false, false, false);

        private Field _IdTipoVia = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "IdTipoVia"), DbType.Int32, TipoTablaBD.ImpuestoBien, "Id Tipo Via", false, false, false, false);

        private Field _NombreVia = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "NombreVia"), DbType.String, TipoTablaBD.ImpuestoBien, "Nombre Via", false, false, false, false);

        private Field _Numero = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "Numero"), DbType.String, TipoTablaBD.ImpuestoBien, "Número", false, false, false, false);

        private Field _Escalera = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "Escalera"), DbType.String, TipoTablaBD.ImpuestoBien, "Escalera", false, false, false, false);

        private Field _Piso = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "Piso"), DbType.String, TipoTablaBD.ImpuestoBien, "Piso", false, false, false, false);

        private Field _Puerta = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "Puerta"), DbType.String, TipoTablaBD.ImpuestoBien, "Puerta", false, false, false, false);

        private Field _CodigoPostal = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "CodigoPostal"), DbType.String, TipoTablaBD.ImpuestoBien, "Código Postal", false, false, false, false);

        private Field _IdMunicipio = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "IdMunicipio"), DbType.Int32, TipoTablaBD.ImpuestoBien, "Código Municipio", false, false, false, false);

        /// <summary>
        /// ReferenciaCatastral is the longest free-text column here; its property caps it at 100
        /// characters.
        /// </summary>
        private Field _ReferenciaCatastral = new Field(string.Format("{0}.{1}",TipoTablaBD.ImpuestoBien, "ReferenciaCatastral"), DbType.String, TipoTablaBD.ImpuestoBien, "Referencia Catastral", false, false, false, false);

        /// <summary>
        /// The four related Fields below use a select expression with an alias instead of a plain
        /// column, and pass two extra false flags. For SubTipoBien, TipoVia and Municipio the alias
        /// is {0}, the table name, so each value is returned under the name of its table. TipoVia
        /// and Municipio both read a column called Nombre, so their two values come back under
        /// different names.
        /// </summary>
        private Field _SubTipoBien = new Field(string.Format("{0}.{1} AS {0}", TipoTablaBD.SubTipoBien, "SubTipo"), DbType.String, TipoTablaBD.SubTipoBien, "Subtipo Bien", false, false, false, false,false,false);

        /// <summary>
        /// CodigoTarifa is aliased with {1}, the column name itself, which gives "&lt;CodigoTarifa
        /// table&gt;.CodigoTarifa AS CodigoTarifa".
        /// </summary>
        private Field _CodigoTarifa = new Field(string.Format("{0}.{1} AS {1}", TipoTablaBD.CodigoTarifa, "CodigoTarifa"), DbType.String, TipoTablaBD.CodigoTarifa, "Código Tarifa", false, false, false, false,false,false);

        private Field _TipoVia = new Field(string.Format("{0}.{1} AS {0}", TipoTablaBD.TipoVia, "Nombre"), DbType.String, TipoTablaBD.TipoVia, "Tipo Via", false, false, false, false,false,false);

        private Field _Municipio = new Field(string.Format("{0}.{1} AS {0}", TipoTablaBD.Municipio, "Nombre"), DbType.String, TipoTablaBD.Municipio, "Municipio", false, false, false, false,false,false);
        
        /// <summary>
        /// Registers the four related tables. Each entry pairs an ImpuestoBien key column with the
        /// Id column of another table and is added to the inherited RelationList as a Left
        /// relation; this includes the nullable keys IdSubtipoBien, IdTipoVia and IdMunicipio.
        /// </summary>
        public EntImpuestoBienRequest()
        {
            List<Condition> ConditionList_SubtipoBien = new List<Condition>();
            // The condition compares ImpuestoBien.IdSubtipoBien with SubTipoBien.Id, both written
            // in the same "table.column" form as the Field names.
            ConditionList_SubtipoBien.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ImpuestoBien, "IdSubtipoBien"), string.Format("{0}.{1}", TipoTablaBD.SubTipoBien, "Id")));
            // Relation from ImpuestoBien to SubTipoBien; the same three steps repeat below for
            // CodigoTarifa, TipoVia and Municipio.
            Relation relation_SubtipoBien = new Relation(TipoTablaBD.ImpuestoBien, TipoTablaBD.SubTipoBien, RelationType.Left, ConditionList_SubtipoBien);
            base.RelationList.Add(relation_SubtipoBien);
            List<Condition> ConditionList_CodigoTarifa = new List<Condition>();
            // IdCodigoTarifa is required on input, but its relation is still declared Left, like
            // the optional keys.
            ConditionList_CodigoTarifa.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ImpuestoBien, "IdCodigoTarifa"), string.Format("{0}.{1}", TipoTablaBD.CodigoTarifa, "Id")));
            Relation relation_CodigoTarifa = new Relation(TipoTablaBD.ImpuestoBien, TipoTablaBD.CodigoTarifa, RelationType.Left, ConditionList_CodigoTarifa);
            base.RelationList.Add(relation_CodigoTarifa);
            List<Condition> ConditionList_TipoVia = new List<Condition>();
            // Joins ImpuestoBien.IdTipoVia to TipoVia.Id; the text for it is the aliased
            // TipoVia.Nombre Field.
            ConditionList_TipoVia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ImpuestoBien, "IdTipoVia"), string.Format("{0}.{1}", TipoTablaBD.TipoVia, "Id")));
            Relation relation_TipoVia = new Relation(TipoTablaBD.ImpuestoBien, TipoTablaBD.TipoVia, RelationType.Left, ConditionList_TipoVia);
            base.RelationList.Add(relation_TipoVia);
            List<Condition> ConditionList_Municipio = new List<Condition>();
            // Joins ImpuestoBien.IdMunicipio to Municipio.Id; the text for it is the aliased
            // Municipio.Nombre Field.
            ConditionList_Municipio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ImpuestoBien, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            Relation relation_Municipio = new Relation(TipoTablaBD.ImpuestoBien, TipoTablaBD.Municipio, RelationType.Left, ConditionList_Municipio);
            base.RelationList.Add(relation_Municipio);
        }
        
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IdImpuesto
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdImpuesto
        {
            // IdImpuesto must be present and numeric; these are the first validated values in the
            // request.
            get
            {
                return this._IdImpuesto;
            }
            set
            {
                this._IdImpuesto = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IdSubtipoBien
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdSubtipoBien
        {
            get
            {
                return this._IdSubtipoBien;
            }
            set
            {
                this._IdSubtipoBien = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IdCodigoTarifa
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdCodigoTarifa
        {
            get
            {
                return this._IdCodigoTarifa;
            }
            set
            {
                this._IdCodigoTarifa = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ValorDeclarado
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ValorDeclarado
        {
            get
            {
                return this._ValorDeclarado;
            }
            set
            {
                this._ValorDeclarado = value;
            }
        }
        
        /// <summary>
        /// Gets or sets PorcentajeTransmision
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field PorcentajeTransmision
        {
            get
            {
                return this._PorcentajeTransmision;
            }
            set
            {
                this._PorcentajeTransmision = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IdTipoVia
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdTipoVia
        {
            get
            {
                return this._IdTipoVia;
            }
            set
            {
                this._IdTipoVia = value;
            }
        }
        
        /// <summary>
        /// Gets or sets NombreVia
        /// </summary>
        [DataMember]
        [StringLengthValidator(60)]
        public Field NombreVia
        {
            // StringLengthValidator caps NombreVia at 60 characters. Numero and CodigoPostal allow
            // 5, Escalera, Piso and Puerta allow 3, and ReferenciaCatastral allows 100.
            get
            {
                return this._NombreVia;
            }
            set
            {
                this._NombreVia = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Numero
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this._Numero = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Escalera
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field Escalera
        {
            get
            {
                return this._Escalera;
            }
            set
            {
                this._Escalera = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Piso
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field Piso
        {
            get
            {
                return this._Piso;
            }
            set
            {
                this._Piso = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Puerta
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field Puerta
        {
            get
            {
                return this._Puerta;
            }
            set
            {
                this._Puerta = value;
            }
        }
        
        /// <summary>
        /// Gets or sets CodigoPostal
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get
            {
                return this._CodigoPostal;
            }
            set
            {
                this._CodigoPostal = value;
            }
        }
        
        /// <summary>
        /// Gets or sets ReferenciaCatastral
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field ReferenciaCatastral
        {
            get
            {
                return this._ReferenciaCatastral;
            }
            set
            {
                this._ReferenciaCatastral = value;
            }
        }
        
        /// <summary>
        /// Gets or sets IdMunicipio
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdMunicipio
        {
            // IdMunicipio is checked only as numeric, so it may be left empty, and the Municipio
            // Field then has no related row to read.
            get
            {
                return this._IdMunicipio;
            }
            set
            {
                this._IdMunicipio = value;
            }
        }

        /// <summary>
        /// Gets or sets SubTipoBien
        /// </summary>
        [DataMember]
        public Field SubTipoBien
        {
            // The four related Fields carry no validators, unlike the ImpuestoBien columns above,
            // so they are not checked as input.
            get { return this._SubTipoBien; }
            set { this._SubTipoBien = value; }
        }

        /// <summary>
        /// Gets or sets TipoVia
        /// </summary>
        [DataMember]
        public Field TipoVia
        {
            get { return this._TipoVia ; }
            set { this._TipoVia = value; }
        }

        /// <summary>
        /// Gets or sets Municipio
        /// </summary>
        [DataMember]
        public Field Municipio
        {
            get { return this._Municipio; }
            set { this._Municipio = value; }
        }

        /// <summary>
        /// Gets or sets CodigoTarifa
        /// </summary>
        [DataMember]
        public Field CodigoTarifa
        {
            get { return this._CodigoTarifa; }
            set { this._CodigoTarifa = value; }
        }
    }
}
