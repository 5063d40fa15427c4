/*
 * Describes the calendar table DGTVACCAL for GenericModel. Each Field binds a VCL column to its
 * DbType, table and label. The validators require a name of at most 50 characters and numeric day
 * allowances. The constructor adds no relations, so unlike EntCalendarioEmpleadoRequest, every
 * Field here lies in the one table. Day entries travel in CalendarioDias as plain
 * EntCalendarioDiasRequest objects rather than as a Field.
 */
using Generic.Exceptions;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract()]
    public class EntCalendarioRequest : GenericModel
    {
        #region Declaration

            /// <summary>
            /// Codigo passes all four flags true and Nombre passes false, false, false, true, the
            /// same pattern the key fields use in EntCalendarioEmpleadoRequest; the day allowances
            /// pass two false flags.
            /// </summary>
            private Field _Codigo = new Field("VCLCODIGO", DbType.Int32, TipoTablaBD.DGTVACCAL, "Código", true, true, true, true);
            private Field _Nombre = new Field("VCLNOMBRE", DbType.String, TipoTablaBD.DGTVACCAL, "Nombre", false, false, false, true);
            private Field _DiasVacaciones = new Field("VCLDIAVAC", DbType.Int32, TipoTablaBD.DGTVACCAL, "Días Vacaciones", false, false);
            private Field _DiasAsuntosPropios = new Field("VCLDIAASU", DbType.Int32, TipoTablaBD.DGTVACCAL, "Días Asuntos Propios", false, false);
            private Field _DiasConvenios = new Field("VCLDIACON", DbType.Int32, TipoTablaBD.DGTVACCAL, "Días Convenio", false, false);
            private List<EntCalendarioDiasRequest> _CalendarioDias = new List<EntCalendarioDiasRequest>();

        #endregion

        #region Constructor

            public EntCalendarioRequest()
            {
                
            }
        #endregion

        #region Propiedades
            [DataMember()]
            public Field Codigo
            {
                get { return _Codigo; }
                set { _Codigo = value; }
            }
            
            /// <summary>
            /// The 50-character limit matches the one on EntCalendarioEmpleadoRequest.Calendario,
            /// which reads the same VCLNOMBRE column.
            /// </summary>
            [DataMember()]
            [RequiredFieldValidator()]
            [StringLengthValidator(50)]
            public Field Nombre
            {
                get { return _Nombre; }
                set { _Nombre = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasVacaciones
            {
                get { return _DiasVacaciones; }
                set { _DiasVacaciones = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasAsuntosPropios
            {
                get { return _DiasAsuntosPropios; }
                set { _DiasAsuntosPropios = value; }
            }
            
            [DataMember()]
            [IsNumericValidator()]
            public Field DiasConvenios
            {
                get { return _DiasConvenios; }
                set { _DiasConvenios = value; }
            }

            /// <summary>
            /// The day list carries no validator attribute, so the attribute rules on this class do
            /// not reach its entries.
            /// </summary>
            [DataMember()]
            public List<EntCalendarioDiasRequest> CalendarioDias
            {
                get { return _CalendarioDias; }
                set { _CalendarioDias = value; }
            }
        #endregion
    }
}
