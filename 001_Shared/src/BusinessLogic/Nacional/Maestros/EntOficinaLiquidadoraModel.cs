/*
 * Holds one EntOficinaLiquidadora record as plain values. These include its own OLI columns, three
 * name columns from other tables (MUNNOMBRE, PRONOMBRE, CAUNOMBRE), a nullable CodigoSkynet, and
 * three child lists, one of which holds EntOficinaLiquidadoraExcepcionesMensajeriaModel rows. Each
 * scalar property carries a DataTableColumnAssignation name, while the lists carry none and are
 * set as whole objects. Every field starts with a non-null default except CodigoSkynet, so strings
 * and lists can be read without null checks until a setter assigns null.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntOficinaLiquidadoraModel
    {
        /// <summary>
        /// Codigo is an int mapped to OLICODIGO. CodigoOficinaLiquidadora here is a string mapped
        /// to OLICODOLI, whereas the child exception model's property of that name is an int.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _Direccion = "";
        private string _CodigoINEProvincia = "";
        private string _CodigoINEMunicipio = "";
        private string _CodigoComunidadAutonoma = "";
        private string _Telefono1 = "";
        private string _Telefono2 = "";
        private string _Fax = "";
        private string _Email = "";
        private string _CodigoDelegacionTerritorial = "";
        private string _Observaciones = "";
        private string _CodigoPostal = "";
        /// <summary>
        /// DateTime cannot be null, so an unset FechaBaja reads as DateTime.MinValue. Code that
        /// reads it must compare against that value rather than test for null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _CodigoOficinaLiquidadora = "";
        /// <summary>
        /// CodigoSkynet is the only nullable value type here, and it starts as null, so an unset
        /// value stays distinct from 0.
        /// </summary>
        private int? _CodigoSkynet = null;

        /// <summary>
        /// These three text fields map to name columns without the OLI prefix used by this class's
        /// own columns.
        /// </summary>
        private string _Municipio = "";
        private string _Provincia = "";
        private string _NombreComunidadAutonoma = "";

        /// <summary>
        /// Each child list starts empty rather than null, so callers can add items at once. The
        /// setters below replace the whole list and store whatever they are given, including null.
        /// </summary>
        private List<EntOficinaLiquidadoraCuentaModel> _Cuentas = new List<EntOficinaLiquidadoraCuentaModel>();
        private List<EntOficinaLiquidadoraAmbCompetencialModel> _AmbitosCompetenciales = new List<EntOficinaLiquidadoraAmbCompetencialModel>();
        private List<EntOficinaLiquidadoraExcepcionesMensajeriaModel> _ExcepcionesMensajeria = new List<EntOficinaLiquidadoraExcepcionesMensajeriaModel>();

        public EntOficinaLiquidadoraModel() { }

        [DataTableColumnAssignation("OLICODIGO")]
        [DataMember()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("OLINOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("OLIDIRECI")]
        [DataMember()]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataTableColumnAssignation("OLIINEPRO")]
        [DataMember()]
        public string CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        [DataTableColumnAssignation("OLIINEPOB")]
        [DataMember()]
        public string CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("OLICOMAUT")]
        public string CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("OLITELEF1")]
        [DataMember()]
        public string Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("OLITELEF2")]
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("OLITELFAX")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("OLI_EMAIL")]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataTableColumnAssignation("OLICODDTE")]
        [DataMember()]
        public string CodigoDelegacionTerritorial
        {
            get { return _CodigoDelegacionTerritorial; }
            set { _CodigoDelegacionTerritorial = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("OLIOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("OLICODPOS")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataTableColumnAssignation("OLIFECBAJ")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("OLICODOLI")]
        public string CodigoOficinaLiquidadora
        {
            get { return _CodigoOficinaLiquidadora; }
            set { _CodigoOficinaLiquidadora = value; }
        }


        //Propiedades de referencia
        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember()]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember()]
        public string NombreComunidadAutonoma
        {
            get { return _NombreComunidadAutonoma; }
            set { _NombreComunidadAutonoma = value; }
        }

        /// <summary>
        /// The list properties carry only DataMember and no column name. Each getter returns the
        /// stored list itself, so adding to or removing from it changes this object's contents.
        /// </summary>
        [DataMember()]
        public List<EntOficinaLiquidadoraCuentaModel> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }

        [DataMember()]
        public List<EntOficinaLiquidadoraAmbCompetencialModel> AmbitosCompetenciales
        {
            get { return _AmbitosCompetenciales; }
            set { _AmbitosCompetenciales = value; }
        }

        /// <summary>
        /// The child rows keep an int CodigoOficinaLiquidadora, while this class exposes both an
        /// int Codigo and a string CodigoOficinaLiquidadora. Code that matches children to a parent
        /// must choose one and convert types where they differ.
        /// </summary>
        [DataMember()]
        public List<EntOficinaLiquidadoraExcepcionesMensajeriaModel> ExcepcionesMensajeria
        {
            get { return _ExcepcionesMensajeria; }
            set { _ExcepcionesMensajeria = value; }
        }

        /// <summary>
        /// CodigoSkynet is mapped to OLICODSKY like the scalars above, but its int? type lets it
        /// hold null instead of 0.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("OLICODSKY")]
        public int? CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }
    }
}
