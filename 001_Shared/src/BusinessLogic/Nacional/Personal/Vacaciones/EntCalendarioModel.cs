/*
 * Holds one vacation calendar as a serializable object. The code, name and three day allowances
 * map through DataTableColumnAssignation to the VCL columns that EntCalendarioRequest places in
 * DGTVACCAL, and CalendarioDias carries the calendar's day entries as a nested list. No logic runs
 * here; callers fill and read the properties.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract()]
    public class EntCalendarioModel
    {
        #region Declaration

            private int _Codigo = 0;
            private string _Nombre = "";
            private int _DiasVacaciones = 0;
            private int _DiasAsuntosPropios = 0;
            private int _DiasConvenios = 0;
            /// <summary>
            /// Starts as an empty list, so day entries can be added to a new calendar without a
            /// null check; the setter can still replace it with another list or with null.
            /// </summary>
            private List<EntCalendarioDiasModel> _CalendarioDias = new List<EntCalendarioDiasModel>();

        #endregion

        #region Constructor

            public EntCalendarioModel()
            {
                
            }
        #endregion

        #region Propiedades

            [DataTableColumnAssignation("VCLCODIGO")]
            [DataMember()]
            public Int32 Codigo
            {
                get { return _Codigo; }
                set { _Codigo = value; }
            }

            [DataTableColumnAssignation("VCLNOMBRE")]
            [DataMember()]
            public string Nombre
            {
                get { return _Nombre; }
                set { _Nombre = value; }
            }

            [DataTableColumnAssignation("VCLDIAVAC")]
            [DataMember()]
            public Int32 DiasVacaciones
            {
                get { return _DiasVacaciones; }
                set { _DiasVacaciones = value; }
            }

            [DataTableColumnAssignation("VCLDIAASU")]
            [DataMember()]
            public Int32 DiasAsuntosPropios
            {
                get { return _DiasAsuntosPropios; }
                set { _DiasAsuntosPropios = value; }
            }

            [DataTableColumnAssignation("VCLDIACON")]
            [DataMember()]
            public Int32 DiasConvenios
            {
                get { return _DiasConvenios; }
                set { _DiasConvenios = value; }
            }

            /// <summary>
            /// Unlike the other properties, CalendarioDias names no column, so it is not tied to
            /// any column of a row and is serialized only through its DataMember.
            /// </summary>
            [DataMember()]
            public List<EntCalendarioDiasModel> CalendarioDias
            {
                get { return _CalendarioDias; }
                set { _CalendarioDias = value; }
            }

        #endregion
    }
}
