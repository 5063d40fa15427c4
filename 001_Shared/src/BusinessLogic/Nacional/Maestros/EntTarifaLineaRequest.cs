/*
 * Models one tariff line as a GenericModel of 23 Field members plus one plain string. Every Field
 * is bound to the DGTTARLIN table by a literal name rather than a TipoTablaBD constant. The
 * identifiers TARID, TARCODINT and TARNUMLIN are declared as DbType.Double, and every amount is
 * declared as DbType.Decimal. The amounts come in groups: the base notary, tax office and registry
 * charges come first, followed by fee, IVA and total sets for management, employees, legal persons
 * and client expenses. Nothing in the class computes a total from its parts, so each amount is its
 * own column that callers must fill consistently. No relation is declared, so every Field column
 * belongs to DGTTARLIN.
 */
using System;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.ModeledBusiness;
using Generic;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Entidades para la información obtenida en un Request
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTarifaLineaRequest : GenericModel
    {
        /// <summary>
        /// Marked IsBranchProperty and required, with a three-character limit. It is one of the
        /// four fields here that pass true as the fourth Field flag; the others are Codigo,
        /// CodigoTarifa and NumeroLinea.
        /// </summary>
        private Field _Delegacion = new Field("TARDELEGA", System.Data.DbType.String, "DGTTARLIN", "Delegación", false, true, false, true);
        /// <summary>
        /// Código delegación
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Shares Delegacion's flags except the third, which is true here and false for every other
        /// field in this class. It is numeric-checked but, unlike CodigoTarifa, carries no
        /// RequiredFieldValidator.
        /// </summary>
        private Field _Codigo = new Field("TARID", System.Data.DbType.Double, "DGTTARLIN", "Código", false, true, true, true);
        /// <summary>
        /// Código
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// One of only four fields with RequiredFieldValidator; the others are Delegacion,
        /// ValorEscriturado and BaseImponible. Every other Field here has no required attribute.
        /// </summary>
        private Field _CodigoTarifa = new Field("TARCODINT", System.Data.DbType.Double, "DGTTARLIN", "Código Tarifa", false, false, false, true);
        /// <summary>
        /// Código de Tarifa
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }

        /// <summary>
        /// ValorEscriturado and BaseImponible are the only required amounts. Every later Decimal
        /// field carries IsNumericValidator alone.
        /// </summary>
        private Field _ValorEscriturado = new Field("TARVALESC", System.Data.DbType.Decimal, "DGTTARLIN", "Valor Escriturado", false, false, false, false);
        /// <summary>
        /// Valor Escriturado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        private Field _BaseImponible = new Field("TARBASIMP", System.Data.DbType.Decimal, "DGTTARLIN", "Base Imponible", false, false, false, false);
        /// <summary>
        /// Base Imponible
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        /// <summary>
        /// First of three base charges (Notaria, Hacienda, Registro). The three differ only in
        /// column and label, and none is required.
        /// </summary>
        private Field _Notaria = new Field("TARNOTARI", System.Data.DbType.Decimal, "DGTTARLIN", "Notaría", false, false, false, false);
        /// <summary>
        /// Notaría
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }

        private Field _Hacienda = new Field("TARHACIEN", System.Data.DbType.Decimal, "DGTTARLIN", "Hacienda", false, false, false, false);
        /// <summary>
        /// Hacienda
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Hacienda
        {
            get { return _Hacienda; }
            set { _Hacienda = value; }
        }

        private Field _Registro = new Field("TARREGIST", System.Data.DbType.Decimal, "DGTTARLIN", "Registro", false, false, false, false);
        /// <summary>
        /// Registro
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        /// <summary>
        /// Management group: HonorariosGestion, IVAGestion and Total (TARTOTAL) form a fee, tax and
        /// total set. Total is stored exactly as given and is not recomputed from the other two
        /// here.
        /// </summary>
        private Field _HonorariosGestion = new Field("TARHONORA", System.Data.DbType.Decimal, "DGTTARLIN", "Honorarios Gestión", false, false, false, false);
        /// <summary>
        /// Honorarios Gestión
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosGestion
        {
            get { return _HonorariosGestion; }
            set { _HonorariosGestion = value; }
        }

        private Field _IVAGestion = new Field("TARIVAGES", System.Data.DbType.Decimal, "DGTTARLIN", "IVA Gestión", false, false, false, false);
        /// <summary>
        /// IVA Gestión
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IVAGestion
        {
            get { return _IVAGestion; }
            set { _IVAGestion = value; }
        }

        private Field _Total = new Field("TARTOTAL", System.Data.DbType.Decimal, "DGTTARLIN", "Total", false, false, false, false);
        /// <summary>
        /// Total
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        /// <summary>
        /// NumeroLinea sits among the amounts, but it is a Double identifier that passes true as
        /// the fourth flag, like the key-like fields at the top. Unlike them, it has no
        /// RequiredFieldValidator.
        /// </summary>
        private Field _NumeroLinea = new Field("TARNUMLIN", System.Data.DbType.Double, "DGTTARLIN", "Número Línea", false, false, false, true);
        /// <summary>
        /// Número Línea
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field NumeroLinea
        {
            get { return _NumeroLinea; }
            set { _NumeroLinea = value; }
        }

        /// <summary>
        /// Employee group: the property names drop the Honorarios prefix (GestionEmpleado maps
        /// TARHONEMP). Match columns by the Field's first argument rather than by the property
        /// name.
        /// </summary>
        private Field _GestionEmpleado = new Field("TARHONEMP", System.Data.DbType.Decimal, "DGTTARLIN", "Honorarios Gestión Empleado", false, false, false, false);
        /// <summary>
        /// Honorarios Gestión Empleado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field GestionEmpleado
        {
            get { return _GestionEmpleado; }
            set { _GestionEmpleado = value; }
        }

        private Field _IVAEmpleado = new Field("TARIVAEMP", System.Data.DbType.Decimal, "DGTTARLIN", "IVA Gestión Empleado", false, false, false, false);
        /// <summary>
        /// IVA Gestión Empleado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IVAEmpleado
        {
            get { return _IVAEmpleado; }
            set { _IVAEmpleado = value; }
        }

        private Field _TotalEmpleado = new Field("TARTOTEMP", System.Data.DbType.Decimal, "DGTTARLIN", "Total Gestión Empleado", false, false, false, false);
        /// <summary>
        /// Total Gestión Empleado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field TotalEmpleado
        {
            get { return _TotalEmpleado; }
            set { _TotalEmpleado = value; }
        }

        /// <summary>
        /// The legal-person group mirrors the employee group with PJU column suffixes: TARHONPJU,
        /// TARIVAPJU and TARTOTPJU.
        /// </summary>
        private Field _GestionPersonaJuridica = new Field("TARHONPJU", System.Data.DbType.Decimal, "DGTTARLIN", "Honorarios Gestión Persona Jurídica", false, false, false, false);
        /// <summary>
        /// Honorarios Gestión Persona Jurídica
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field GestionPersonaJuridica
        {
            get { return _GestionPersonaJuridica; }
            set { _GestionPersonaJuridica = value; }
        }

        private Field _IVAPersonaJuridica = new Field("TARIVAPJU", System.Data.DbType.Decimal, "DGTTARLIN", "IVA Gestión Persona Jurídica", false, false, false, false);
        /// <summary>
        /// IVA Gestión Persona Jurídica
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IVAPersonaJuridica
        {
            get { return _IVAPersonaJuridica; }
            set { _IVAPersonaJuridica = value; }
        }

        private Field _TotalPersonaJuridica = new Field("TARTOTPJU", System.Data.DbType.Decimal, "DGTTARLIN", "Total Gestión Persona Jurídica", false, false, false, false);
        /// <summary>
        /// Total Gestión Persona Jurídica
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field TotalPersonaJuridica
        {
            get { return _TotalPersonaJuridica; }
            set { _TotalPersonaJuridica = value; }
        }

        /// <summary>
        /// The client-expense group repeats the notary and registry charges, then adds fee, IVA and
        /// total, all with GCL column suffixes. The property HonorariosGestionGastosCliente is
        /// labelled Honorarios Gastos Cliente, without Gestión.
        /// </summary>
        private Field _NotariaGastosCliente = new Field("TARNOTGCL", System.Data.DbType.Decimal, "DGTTARLIN", "Notaría Gastos Cliente", false, false, false, false);
        /// <summary>
        /// Notaría Gastos Cliente
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field NotariaGastosCliente
        {
            get { return _NotariaGastosCliente; }
            set { _NotariaGastosCliente = value; }
        }

        private Field _RegistroGastosCliente = new Field("TARREGGCL", System.Data.DbType.Decimal, "DGTTARLIN", "Registro Gastos Cliente", false, false, false, false);
        /// <summary>
        /// Registro Gastos Cliente
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field RegistroGastosCliente
        {
            get { return _RegistroGastosCliente; }
            set { _RegistroGastosCliente = value; }
        }

        private Field _HonorariosGestionGastosCliente = new Field("TARHONGCL", System.Data.DbType.Decimal, "DGTTARLIN", "Honorarios Gastos Cliente", false, false, false, false);
        /// <summary>
        /// Honorarios Gastos Cliente
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field HonorariosGestionGastosCliente
        {
            get { return _HonorariosGestionGastosCliente; }
            set { _HonorariosGestionGastosCliente = value; }
        }

        private Field _IVAGestionGastosCliente = new Field("TARIVAGCL", System.Data.DbType.Decimal, "DGTTARLIN", "IVA Gestión Gastos Cliente", false, false, false, false);
        /// <summary>
        /// IVA Gestión Gastos Cliente
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IVAGestionGastosCliente
        {
            get { return _IVAGestionGastosCliente; }
            set { _IVAGestionGastosCliente = value; }
        }

        private Field _TotalGastosCliente = new Field("TARTOTGCL", System.Data.DbType.Decimal, "DGTTARLIN", "Total Gastos Cliente", false, false, false, false);
        /// <summary>
        /// Total Gastos Cliente
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field TotalGastosCliente
        {
            get { return _TotalGastosCliente; }
            set { _TotalGastosCliente = value; }
        }

        /// <summary>
        /// A plain string rather than a Field, so it names no column, table or validator. It starts
        /// as an empty string, not null, and is exchanged only through its DataMember.
        /// </summary>
        private string _ProcedenciaTarifa = "";
        /// <summary>
        /// Información campo descripción de la procedencia
        /// </summary>
        [DataMember]
        public string ProcedenciaTarifa
        {
            get { return _ProcedenciaTarifa; }
            set { _ProcedenciaTarifa = value; }
        }
    }
}
