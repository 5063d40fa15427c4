/*
 * A plain data contract for an official body (organismo oficial). Its scalar properties are tied
 * by DataTableColumnAssignation to ORG* columns, plus municipality and province names from joined
 * tables. It also carries two child lists, accounts and competence areas, which have no column
 * mapping and must be filled separately. Defaults are 0, empty strings and empty lists, so a
 * freshly constructed instance has no null members.
 */
using System.Collections.Generic; 
using System.Data.SqlClient; 
using System.Runtime.Serialization; 

namespace Shared.BusinessLogic.Nacional.Maestros 
{ 
  /// <summary>
  /// With DataContractSerializer, field initializers do not run on deserialization. Any member
  /// missing from the payload therefore stays at its CLR default, null for the strings and lists,
  /// instead of "" or an empty list.
  /// </summary>
  [DataContract()]
  public class EntOrganismoOficialModel
  {
    #region Propertys

    /// <summary>
    /// Codigo defaults to 0, so an unset code cannot be told apart from a real code 0.
    /// </summary>
    private int _Codigo = 0;
    [DataMember()]
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGCODIGO")]
    public int Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    private string _Nombre = "";
    [DataMember()]
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGNOMBRE")]
    public string Nombre
    {
      get { return _Nombre; }
      set { _Nombre = value; }
    }

    private string _Contacto = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGCONTAC")]
    [DataMember()]
    public string Contacto
    {
      get { return _Contacto; }
      set { _Contacto = value; }
    }

    private string _Direccion = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGDIRECC")]
    [DataMember()]
    public string Direccion
    {
      get { return _Direccion; }
      set { _Direccion = value; }
    }

    private string _CodigoPostal = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGCODPOS")]
    [DataMember()]
    public string CodigoPostal
    {
      get { return _CodigoPostal; }
      set { _CodigoPostal = value; }
    }

    private string _Telefono = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGTELEF1")]
    [DataMember()]
    public string Telefono
    {
      get { return _Telefono; }
      set { _Telefono = value; }
    }

    private string _Telefono2 = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGTELEF2")]
    [DataMember()]
    public string Telefono2
    {
      get { return _Telefono2; }
      set { _Telefono2 = value; }
    }

    private string _Fax = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGTELFAX")]
    [DataMember()]
    public string Fax
    {
      get { return _Fax; }
      set { _Fax = value; }
    }

    private string _Email = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGE_MAIL")]
    [DataMember()]
    public string Email
    {
      get { return _Email; }
      set { _Email = value; }
    }

    private string _Observacion = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGOBSERV")]
    [DataMember()]
    public string Observacion
    {
      get { return _Observacion; }
      set { _Observacion = value; }
    }

    private string _NIF = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGNUMNIF")]
    [DataMember()]
    public string NIF
    {
      get { return _NIF; }
      set { _NIF = value; }
    }

    private string _CodigoINEProvincia = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGINEPRO")]
    [DataMember()]
    public string CodigoINEProvincia
    {
      get { return _CodigoINEProvincia; }
      set { _CodigoINEProvincia = value; }
    }

    private string _CodigoINEPoblacion = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("ORGINEPOB")]
    [DataMember()]
    public string CodigoINEPoblacion
    {
      get { return _CodigoINEPoblacion; }
      set { _CodigoINEPoblacion = value; }
    }

    /// <summary>
    /// Has no column attribute, so row-to-property mapping never fills it. It starts empty and is
    /// replaced wholesale by the setter.
    /// </summary>
    private List<EntOrganismoOficialCuentaModel> _Cuentas = new List<EntOrganismoOficialCuentaModel>();
    [DataMember()]
    public List<EntOrganismoOficialCuentaModel> Cuentas
    {
      get { return _Cuentas; }
      set { _Cuentas = value; }
    }

    /// <summary>
    /// Like Cuentas, it is filled outside the column mapping, and the setter may replace it with
    /// null.
    /// </summary>
    private List<EntOrganismoOficialAmbCompetencialModel> _AmbitoCompetencial = new List<EntOrganismoOficialAmbCompetencialModel>();
    [DataMember()]
    public List<EntOrganismoOficialAmbCompetencialModel> AmbitoCompetencial
    {
      get { return _AmbitoCompetencial; }
      set { _AmbitoCompetencial = value; }
    }

    private string _Poblacion = "";
    /// <summary>
    /// Poblacion and Provincia map to MUNNOMBRE and PRONOMBRE, which are name columns of the
    /// municipality and province tables. They are filled only when the source query joins those
    /// tables and returns columns under exactly these names.
    /// </summary>
    [Generic.ModeledBusiness.DataTableColumnAssignation("MUNNOMBRE")]
    [DataMember()]
    public string Poblacion
    {
      get { return _Poblacion; }
      set { _Poblacion = value; }
    }

    private string _Provincia = "";
    [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
    [DataMember()]
    public string Provincia
    {
      get { return _Provincia; }
      set { _Provincia = value; }
    }

    #endregion

  }
  
}
