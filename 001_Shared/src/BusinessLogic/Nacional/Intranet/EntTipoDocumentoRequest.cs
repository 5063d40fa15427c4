/*
 * Describes one row of the INTTIPDOC table as a set of Field objects, each built with its column
 * name, DbType, table, display label and four flags. Each Field is exposed through a DataMember
 * property, so the whole object travels as a data contract. Validation attributes sit on the
 * properties rather than on the Fields. Codigo is the only Field built with all four flags true.
 */
using Shared.BusinessLogic.Nacional;
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Intranet
{
    [DataContract]
    public class EntTipoDocumentoRequest : GenericModel
    {
        //definicion de los datos del modelo de la clase y su correspondencia con la BBDD
        Field _Codigo = new Field("TDOCODIGO", DbType.Int32, TipoTablaBD.INTTIPDOC, "Código", true, true, true, true);
        Field _Nombre = new Field("TDONOMBRE", DbType.String, TipoTablaBD.INTTIPDOC, "Nombre", false, false, false, false);
        Field _Extension = new Field("TDOEXTENS", DbType.String, TipoTablaBD.INTTIPDOC, "Extensión", false, false, false, false);
        Field _Icono = new Field("TDO_ICONO", DbType.String, TipoTablaBD.INTTIPDOC, "Icono", false, false, false, false);
        Field _AltaBD = new Field("TDOALTABD", DbType.DateTime, TipoTablaBD.INTTIPDOC, "Fecha de Alta", false, false, false, false);
        Field _ModificadoBD = new Field("TDOMODBD", DbType.DateTime, TipoTablaBD.INTTIPDOC, "Fecha de Modificación", false, false, false, false);
        Field _Usuario = new Field("TDOUSUARIO", DbType.String, TipoTablaBD.INTTIPDOC, "Usuario", false, false, false, false);

        //método de construcción de la clase
        public EntTipoDocumentoRequest() { }
        #region arrays de la clase
        /// <summary>
        /// The setter replaces the whole Field object, which also discards the column name, type
        /// and table chosen in the initializer, so assign only Fields built for TDOCODIGO.
        /// </summary>
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember, RequiredFieldValidator, StringLengthValidator(50)]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }



        /// <summary>
        /// Nombre and Extension are the only properties here with RequiredFieldValidator, and
        /// Extension's length argument of 100 is twice Nombre's 50.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(100)]
        public Field Extension { get { return _Extension; } set { _Extension = value; } }

        [DataMember]
        public Field Icono { get { return _Icono; } set { _Icono = value; } }


        [DataMember]
        public Field AltaBD { get { return _AltaBD; } set { _AltaBD = value; } }
        
        [DataMember]
        public Field ModificadoBD { get { return _ModificadoBD; } set { _ModificadoBD = value; } }



        [DataMember, StringLengthValidator(50)]
        public Field Usuario { get { return _Usuario; } set { _Usuario = value; } }
        #endregion
    }
}
