/*
 * Describes one row of the UTIEXCLOG table as a GenericModel. The constructor joins the
 * configuration table UTIEXCCFG on EXLOGCFG = EXCFGCOD, so each entry comes with its configuration
 * name in Configuracion. Validator attributes make the configuration code, action code and date
 * mandatory and cap the text columns at 1000 or 100 characters. EntExcelLogModel holds the same
 * ten values as plain CLR types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Utilidades.Excel
{
    [Serializable]
    [DataContract]
    public class EntExcelLogRequest : GenericModel
    {
        Field _Codigo = new Field("EXLOGCOD", DbType.Int32, Tipos.TipoTablaBD.UTIEXCLOG, "Código", true, true, true, true);
        Field _CodigoConfiguracion = new Field("EXLOGCFG", DbType.Int32, Tipos.TipoTablaBD.UTIEXCLOG, "Código Configuración", false, false, false, true);
        Field _CodigoAccion = new Field("EXLOGACC", DbType.Int32, Tipos.TipoTablaBD.UTIEXCLOG, "Código Acción", false, false, false, true);
        Field _Linea = new Field("EXLOGLIN", DbType.Int32, Tipos.TipoTablaBD.UTIEXCLOG, "Línea", false, false, false, false);
        Field _Mensaje = new Field("EXLOGMEN", DbType.String, Tipos.TipoTablaBD.UTIEXCLOG, "Mensaje", false, false, false, false);
        Field _Operacion = new Field("EXLOGOPE", DbType.String, Tipos.TipoTablaBD.UTIEXCLOG, "Operación", false, false, false, false);
        Field _Resultado = new Field("EXLOGRES", DbType.String, Tipos.TipoTablaBD.UTIEXCLOG, "Resultado", false, false, false, false);
        Field _Fecha = new Field("EXLOGDAT", DbType.DateTime, Tipos.TipoTablaBD.UTIEXCLOG, "Fecha", false, false, false, true);
        Field _Usuario = new Field("EXLOGUSER", DbType.String, Tipos.TipoTablaBD.UTIEXCLOG, "Usuario", false, false, false, false);
        /// <summary>
        /// This is the only Field here taken from UTIEXCCFG. It is the same EXCFGNOM column as
        /// EntExcelConfRequest.Nombre, and its Configuracion property has no validator.
        /// </summary>
        Field _Configuracion = new Field("EXCFGNOM", DbType.String, Tipos.TipoTablaBD.UTIEXCCFG, "Configuración", false, false, false, true);
        /// <summary>
        /// Builds a single condition that pairs UTIEXCLOG.EXLOGCFG with UTIEXCCFG.EXCFGCOD, each
        /// written as table.column by string.Format. As an inner join, a log row whose
        /// configuration code matches no configuration is left out of results. The relation goes
        /// into the RelationList inherited from GenericModel, once per instance.
        /// </summary>
        public EntExcelLogRequest()
        {
            List<Condition> conds = new List<Condition>();
            conds.Add(new Condition(
                    string.Format("{0}.{1}", Tipos.TipoTablaBD.UTIEXCLOG, "EXLOGCFG"),
                    string.Format("{0}.{1}", Tipos.TipoTablaBD.UTIEXCCFG, "EXCFGCOD")
                    ));
            Relation relation = new Relation(Tipos.TipoTablaBD.UTIEXCLOG, Tipos.TipoTablaBD.UTIEXCCFG, RelationType.InnerJoin, conds);
            RelationList.Add(relation);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        
        /// <summary>
        /// CodigoConfiguracion, CodigoAccion and Fecha are the three required values. Codigo and
        /// the remaining columns carry no required rule.
        /// </summary>
        [RequiredFieldValidator]

        [DataMember]
        public Field CodigoConfiguracion
        {
            get { return _CodigoConfiguracion; }
            set { _CodigoConfiguracion = value; }
        }
        
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoAccion
        {
            get { return _CodigoAccion; }
            set { _CodigoAccion = value; }
        }

        /// <summary>
        /// Linea has no validator, which matches the nullable Linea in EntExcelLogModel.
        /// </summary>
        [DataMember]
        public Field Linea
        {
            get { return _Linea; }
            set { _Linea = value; }
        }

        [DataMember]
        public Field Configuracion
        {
            get { return _Configuracion; }
            set { _Configuracion = value; }
        }

        /// <summary>
        /// Mensaje allows up to 1000 characters, ten times the 100 allowed for Operacion, Resultado
        /// and Usuario.
        /// </summary>
        [StringLengthValidator(1000)]

        [DataMember]
        public Field Mensaje
        {
            get { return _Mensaje; }
            set { _Mensaje = value; }
        }
        
        [StringLengthValidator(100)]
        [DataMember]
        public Field Operacion
        {
            get { return _Operacion; }
            set { _Operacion = value; }
        }
        
        [StringLengthValidator(100)]
        [DataMember]
        public Field Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }
        
        [RequiredFieldValidator]
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
    }
}
