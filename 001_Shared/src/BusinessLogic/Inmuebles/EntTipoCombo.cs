using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// Contiene los campos de negocio para la entidad TipoCombo
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoComboModel
    { 
        /// <summary>
        /// Código llave identificador de tabla en BBDD
        /// </summary>
        long _Codigo = 0;
        /// <summary>
        /// Nombre del combo.
        /// </summary>
        string _Nombre = "";
        /// <summary>
        /// Contiene los posibles valores del Tipo de Combo
        /// </summary>
        List<EntTipoComboValorModel> _Valores = new List<EntTipoComboValorModel>();
        /// <summary>
        /// Parameterless constructor kept for serializers and mappers that build the model before
        /// filling its properties.
        /// </summary>
        public EntTipoComboModel(){}
        /// <summary>
        /// Campo de negocio Codigo, la columna asignada son["TCOCODIGO"] de la tabla["DGTINMTCO"]
        /// </summary>
        [DataTableColumnAssignation("TCOCODIGO")]
        [DataMember]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Campo de negocio Nombre, la columna asignada son["TCONOMBRE"] de la tabla["DGTINMTCO"]
        /// </summary>
        [DataTableColumnAssignation("TCONOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// Campo de negocio Valores, de tipo <EntTipoComboValorModel>
        /// </summary>
        [DataMember]
        public List<EntTipoComboValorModel> Valores
        {
            // The list starts empty, never null, so callers can add entries without a null check
            // unless a setter replaces it.
            get { return _Valores; }
            // Accepts any list, including null, and replaces the initial empty one.
            set { _Valores = value; }
        }
    }
    /// <summary>
    /// Contiene los atributos necesarios para la validación Tipo combo
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoComboRequest : GenericModel
    { 
        /// <summary>
        /// Maps TCOCODIGO in DGTINMTCO, with the flag pattern that differs from Nombre, which is
        /// plain data.
        /// </summary>
        Field _Codigo = new Field("TCOCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMTCO, "Código", true, true, true, true, false, false);
        Field _Nombre = new Field("TCONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTINMTCO, "Nombre", false, false, false, true);
        List<EntTipoComboValorRequest> _Valores = new List<EntTipoComboValorRequest>(); 
        public EntTipoComboRequest()
        { 
        }
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// The name is mandatory and limited to 250 characters; the same limit applies to Valor in
        /// the entry request.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.StringLengthValidator(250)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        public List<EntTipoComboValorRequest> Valores
        {
            // Child entry requests travel with the combo request but carry no validators of their
            // own here.
            get { return _Valores; }
            set { _Valores = value; }
        }
    }

}
