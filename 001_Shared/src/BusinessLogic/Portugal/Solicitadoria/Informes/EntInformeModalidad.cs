/*
 * Pairs a row model with a filter model for a report chosen by CodigoModalidad.
 * EntInformeModalidadesModel holds one value per result column, mapped by
 * DataTableColumnAssignation and exposed through DataMember. EntInformeModalidadesRequest holds
 * one Field per filterable column. Four of those Fields (CodigoModalidad, Adjudicacao, Conclusao,
 * APB) have no property in the model. Column types are declared separately on each side and differ
 * for several columns, so a change to a column must be made in both classes.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.BPIWS;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.Solicitadoria.Informes
{
  #region Modelo De Datos
  /// <summary>
  /// Unlike EntInformeFacturacionModel, this row model derives from GenericModel. Every property
  /// declared here is a DataMember.
  /// </summary>
  [DataContract]
  public class EntInformeModalidadesModel : GenericModel
  {
    #region Fields

    /// <summary>
    /// The backing fields use lower camel case without an underscore. Their names do not always
    /// match the column: dataFase backs FechaFase, and datavalor1 backs DataValor1.
    /// </summary>
    DateTime datavalor1;
    DateTime dataFase;
    /// <summary>
    /// dataEscritura is the only nullable date, so it can hold null. DataValor1 and FechaFase read
    /// as DateTime.MinValue when unassigned.
    /// </summary>
    DateTime? dataEscritura;
    /// <summary>
    /// The day counts are long here, but the request declares DiasHabiles and DiasLimite as
    /// DbType.Int32. A count above 2,147,483,647 fits the model but not that filter type.
    /// </summary>
    long diasHabiles;
    long diasLimite;
    bool executado;
    bool prazoCumplido;
    /// <summary>
    /// codigoPedido is a string in this model, whereas EntInformeFacturacionModel uses int and this
    /// file's request declares CodigoPedido as DbType.Int32.
    /// </summary>
    string codigoPedido;
    string codigoOrgao;
    string nombreOrgao;
    string nuc;
    long tipoServicio;
    string cliente;
    string colaborador;
    string despacho;

    #endregion

    #region Propiedades
    [DataTableColumnAssignation("DataValor1")]
    [DataMember]
    public DateTime DataValor1
    {
      get { return datavalor1; }
      set { datavalor1 = value; }
    }
    [DataTableColumnAssignation("FechaFase")]
    [DataMember]
    public DateTime FechaFase
    {
      get { return dataFase; }
      set { dataFase = value; }
    }
    [DataTableColumnAssignation("DataEscritura")]
    [DataMember]
    public DateTime? DataEscritura
    {
      get { return dataEscritura; }
      set { dataEscritura = value; }
    }
    [DataTableColumnAssignation("DiasHabiles")]
    [DataMember]
    public long DiasHabiles
    {
      get { return diasHabiles; }
      set { diasHabiles = value; }
    }
    [DataTableColumnAssignation("DiasLimite")]
    [DataMember]
    public long DiasLimite
    {
      get { return diasLimite; }
      set { diasLimite = value; }
    }
    [DataTableColumnAssignation("Executado")]
    [DataMember]
    public bool Executado
    {
      get { return executado; }
      set { executado = value; }
    }
    [DataTableColumnAssignation("PrazoCumplido")]
    [DataMember]
    public bool PrazoCumplido
    {
      get { return prazoCumplido; }
      set { prazoCumplido = value; }
    }
    [DataTableColumnAssignation("CodigoPedido")]
    [DataMember]
    public string CodigoPedido
    {
      get { return codigoPedido; }
      set { codigoPedido = value; }
    }
    [DataTableColumnAssignation("CodigoOrgao")]
    [DataMember]
    public string CodigoOrgao
    {
      get { return codigoOrgao; }
      set { codigoOrgao = value; }
    }
    [DataTableColumnAssignation("NombreOrgao")]
    [DataMember]
    public string NombreOrgao
    {
      get { return nombreOrgao; }
      set { nombreOrgao = value; }
    }
    [DataTableColumnAssignation("NUC")]
    [DataMember]
    public string NUC
    {
      get { return nuc; }
      set { nuc = value; }
    }
    [DataTableColumnAssignation("TipoServicio")]
    [DataMember]
    public long TipoServicio
    {
      get { return tipoServicio; }
      set { tipoServicio = value; }
    }
    [DataTableColumnAssignation("Cliente")]
    [DataMember]
    public string Cliente
    {
      get { return cliente; }
      set { cliente = value; }
    }
    [DataTableColumnAssignation("Colaborador")]
    [DataMember]
    public string Colaborador
    {
      get { return colaborador; }
      set { colaborador = value; }
    }
    [DataTableColumnAssignation("Despacho")]
    [DataMember]
    public string Despacho
    {
      get { return despacho; }
      set { despacho = value; }
    }

    #endregion
  }
  #endregion

  #region Modelo De Filtro
  [Serializable]
  [DataContract]
  public class EntInformeModalidadesRequest : GenericModel
  {

    /// <summary>
    /// CodigoModalidad is typed by TipoInformeModalidades and exists only on the filter side, with
    /// no property in the row model.
    /// </summary>
    private Field _CodigoModalidad = new Field("CodigoModalidad", DbType.Int32, "", "CodigoModalidad", false, false, false, false, typeof(TipoInformeModalidades));

    /// <summary>
    /// The fourth argument here is a spaced, accented label such as "Código Pedido", while the
    /// first keeps the column identifier. EntInformeFacturacionRequest passes the identifier for
    /// both.
    /// </summary>
    private Field _CodigoPedido = new Field("CodigoPedido", DbType.Int32, "", "Código Pedido", false, false, false, false);

    private Field _NUC = new Field("NUC", DbType.String, "", "NUC", false, false, false, false);

    private Field _CodigoOrgao = new Field("CodigoOrgao", DbType.String, "", "Código Orgao", false, false, false, false);

    private Field _NombreOrgao = new Field("NombreOrgao", DbType.String, "", "Nombre Orgao", false, false, false, false, false, false);

    /// <summary>
    /// DbType.String here, though the model holds a long and EntInformeFacturacionRequest uses
    /// Int32 for the same column.
    /// </summary>
    private Field _TipoServicio = new Field("TipoServicio", DbType.String, "", "Tipo Servicio", false, false, false, false, typeof(TipoServicio));

    private Field _Cliente = new Field("Cliente", DbType.String, "", "Cliente", false, false, false, false, false, false);

    /// <summary>
    /// DataValor1, NombreOrgao, Cliente, DiasHabiles and DiasLimite use the ten-argument
    /// constructor with two extra false flags. The other Fields use eight arguments, with a type as
    /// the ninth for coded columns.
    /// </summary>
    private Field _DataValor1 = new Field("DataValor1", DbType.DateTime, "", "Data Valor 1", false, false, false, false, false, false);

    private Field _FechaFase = new Field("FechaFase", DbType.DateTime, "", "Fecha Fase", false, false, false, false);

    private Field _DiasHabiles = new Field("DiasHabiles", DbType.Int32, "", "Días Hábiles", false, false, false, false, false, false);

    private Field _DiasLimite = new Field("DiasLimite", DbType.Int32, "", "Días Límite", false, false, false, false, false, false);

    private Field _DataEscritura = new Field("DataEscritura", DbType.DateTime, "", "Data Escritura", false, false, false, false);

    private Field _Executado = new Field("Executado", DbType.Int32, "", "Executado", false, false, false, false, typeof(Shared.Tipos.TipoSiNo));

    private Field _PrazoCumplido = new Field("PrazoCumplido", DbType.Int32, "", "Prazo Cumplido", false, false, false, false, typeof(Shared.Tipos.TipoSiNo));

    private Field _Colaborador = new Field("Colaborador", DbType.String, "", "Colaborador", false, false, false, false);

    private Field _Despacho = new Field("Despacho", DbType.String, "", "Despacho", false, false, false, false);

    /// <summary>
    /// The first argument is "Adjudicacao" rather than the property name DataAdjudicacao;
    /// _DataConclusao likewise uses "Conclusao". Neither column has a property in the row model.
    /// </summary>
    private Field _DataAdjudicacao = new Field("Adjudicacao", DbType.DateTime, "", "Adjudicacao", false, false, false, false);

    private Field _DataConclusao = new Field("Conclusao", DbType.DateTime, "", "Conclusao", false, false, false, false);

    /// <summary>
    /// APB is the only TipoSiNo column declared as DbType.Boolean; Executado and PrazoCumplido pair
    /// the same type with Int32.
    /// </summary>
    private Field _APB = new Field("APB", DbType.Boolean, "", "APB", false, false, false, false, typeof(Shared.Tipos.TipoSiNo));

    [DataMember]
    public Field CodigoModalidad
    {
      get { return _CodigoModalidad; }
      set { _CodigoModalidad = value; }
    }
    [DataMember]
    public Field CodigoPedido
    {
      get { return _CodigoPedido; }
      set { _CodigoPedido = value; }
    }
    [DataMember]
    public Field NUC
    {
      get { return _NUC; }
      set { _NUC = value; }
    }
    [DataMember]
    public Field CodigoOrgao
    {
      get { return _CodigoOrgao; }
      set { _CodigoOrgao = value; }
    }
    [DataMember]
    public Field NombreOrgao
    {
      get { return _NombreOrgao; }
      set { _NombreOrgao = value; }
    }
    [DataMember]
    public Field TipoServicio
    {
      get { return _TipoServicio; }
      set { _TipoServicio = value; }
    }
    [DataMember]
    public Field Cliente
    {
      get { return _Cliente; }
      set { _Cliente = value; }
    }
    [DataMember]
    public Field DataValor1
    {
      get { return _DataValor1; }
      set { _DataValor1 = value; }
    }
    [DataMember]
    public Field FechaFase
    {
      get { return _FechaFase; }
      set { _FechaFase = value; }
    }
    [DataMember]
    public Field DiasHabiles
    {
      get { return _DiasHabiles; }
      set { _DiasHabiles = value; }
    }
    [DataMember]
    public Field DiasLimite
    {
      get { return _DiasLimite; }
      set { _DiasLimite = value; }
    }
    [DataMember]
    public Field DataEscritura
    {
      get { return _DataEscritura; }
      set { _DataEscritura = value; }
    }
    [DataMember]
    public Field Executado
    {
      get { return _Executado; }
      set { _Executado = value; }
    }
    [DataMember]
    public Field PrazoCumplido
    {
      get { return _PrazoCumplido; }
      set { _PrazoCumplido = value; }
    }
    [DataMember]
    public Field Colaborador
    {
      get { return _Colaborador; }
      set { _Colaborador = value; }
    }
    [DataMember]
    public Field Despacho
    {
      get { return _Despacho; }
      set { _Despacho = value; }
    }
    [DataMember]
    public Field DataAdjudicacao
    {
      get { return _DataAdjudicacao; }
      set { _DataAdjudicacao = value; }
    }
    [DataMember]
    public Field DataConclusao
    {
      get { return _DataConclusao; }
      set { _DataConclusao = value; }
    }
    [DataMember]
    public Field APB
    {
      get { return _APB; }
      set { _APB = value; }
    }
  }
  #endregion

}
