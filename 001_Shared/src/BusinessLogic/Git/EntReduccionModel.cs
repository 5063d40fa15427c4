/*
 * Carries one Reduccion record as plain values together with its list of EntReduccionRegionModel
 * entries. The scalar properties pair [DataMember] with a DataTableColumnAssignation naming a
 * same-named column. ReduccionRegiones has only [DataMember], so it is serialized but has no
 * column name attached.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntReduccionModel : IDocumentacion
    {
        private int _Id = 0;
        private string _Nombre = "";
        private int _InsercionAutomatica = 0;
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// Starts as an empty list so a new instance can be added to without a null check.
        /// Data-contract deserialization does not run constructors or field initializers, so a
        /// payload without ReduccionRegiones leaves this null, and the setter also accepts null.
        /// </summary>
        private List<EntReduccionRegionModel> _ReduccionRegiones = new List<EntReduccionRegionModel>();

        public EntReduccionModel()
            : base()
        { }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("InsercionAutomatica")]
        public int InsercionAutomatica
        {
            get { return _InsercionAutomatica; }
            set { _InsercionAutomatica = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public List<EntReduccionRegionModel> ReduccionRegiones
        {
            get { return _ReduccionRegiones; }
            set { _ReduccionRegiones = value; }
        }

    }
}
