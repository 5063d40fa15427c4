using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
using System.Data;


namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntInmuebleDeudorRequest : GenericModel
    {
        private Field _Codigo = new Field("DEUCODIGO", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código", true, true, true, true, false, false);
        private Field _CodigoInmueble = new Field("DEUCODINM", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código Inmueble", false, false, false, true, false, false);
        private Field _Nombre = new Field("DEUNOMBRE", DbType.String, TipoTablaBD.DGTINMDEU, "Nombre", false, false, false, true, false, false);
        private Field _NumeroDocumento = new Field("DEUNUMDOC", DbType.String, TipoTablaBD.DGTINMDEU, "Número Documento", false, false, false, false, false, false);
        private Field _Nacionalidad = new Field("DEUNACION", DbType.String, TipoTablaBD.DGTINMDEU, "Nacionalidad", false, false, false, false, false, false);
        private Field _DatosContacto = new Field("DEUDATCON", DbType.String, TipoTablaBD.DGTINMDEU, "Datos Contacto", false, false, false, false, false, false);
        private Field _DatosMail = new Field("DEUDEMAIL", DbType.String, TipoTablaBD.DGTINMDEU, "Datos Mail", false, false, false, false, false, false);
        private Field _OtrosTelefonos = new Field("DEUDTELEF", DbType.String, TipoTablaBD.DGTINMDEU, "Otros Teléfonos", false, false, false, false, false, false);
        private Field _Descripcion = new Field("DEUDTIPDE", DbType.String, TipoTablaBD.DGTINMDEU, "Descripcion", false, false, false, false, false, false);
        private Field _CodigoTipoContacto = new Field("DEUTIPCON", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código Tipo Contacto", false, false, false, true, false, false);
        private Field _CuentaCorriente = new Field("DEUCUENTA", DbType.String, TipoTablaBD.DGTINMDEU, "Cuenta Corriente", false, false, false, false, false, false);
        private Field _Residente = new Field("DEURESIDE", DbType.Int16, TipoTablaBD.DGTINMDEU, "Residente", false, false, false, true, false, false);
        private Field _TitularFormal = new Field("DEUTITFOR", DbType.Int16, TipoTablaBD.DGTINMDEU, "Titular Formal", false, false, false, true, false, false);
        private Field _Fallecido = new Field("DEUFALLEC", DbType.Int16, TipoTablaBD.DGTINMDEU, "Fallecido", false, false, false, true, false, false);
        private Field _TipoPersona = new Field("DEUTIPERS", DbType.String, TipoTablaBD.DGTINMDEU, "Tipo Persona", false, false, false, false, false, false);
        private Field _TipoDocumento = new Field("DEUTIPDOC", DbType.String, TipoTablaBD.DGTINMDEU, "Tipo Documento", false, false, false, false, false, false);
        private Field _FechaNacimiento = new Field("DEUFECNAC", DbType.DateTime, TipoTablaBD.DGTINMDEU, "Fecha Nacimiento", false, false, false, false, false, false);
        private Field _Edad = new Field("DEUD_EDAD", DbType.Int32, TipoTablaBD.DGTINMDEU, "Edad", false, false, false, false, false, false);
        private Field _PrimerApellido = new Field("DEUAPELL1", DbType.String, TipoTablaBD.DGTINMDEU, "Primer Apellido", false, false, false, false, false, false);
        private Field _SegundoApellido = new Field("DEUAPELL2", DbType.String, TipoTablaBD.DGTINMDEU, "Segundo Apellido", false, false, false, false, false, false);
        private Field _Genero = new Field("DEUGENERO", DbType.String, TipoTablaBD.DGTINMDEU, "Género", false, false, false, false, false, false);
        private Field _EstadoCivil = new Field("DEUESTCIV", DbType.String, TipoTablaBD.DGTINMDEU, "Estado Civil", false, false, false, false, false, false);
        private Field _NumeroHijos = new Field("DEUNUMHIJ", DbType.Int32, TipoTablaBD.DGTINMDEU, "Número Hijos", false, false, false, false, false, false);
        private Field _NivelRentaEstablecida = new Field("DEUNIVREN", DbType.String, TipoTablaBD.DGTINMDEU, "Nivel Renta Establecida", false, false, false, false, false, false);
        private Field _FechaAltaCliente = new Field("DEUFECCLI", DbType.DateTime, TipoTablaBD.DGTINMDEU, "Fecha Alta Cliente", false, false, false, false, false, false);
        private Field _TipoDireccion = new Field("DEUTIPDIR", DbType.String, TipoTablaBD.DGTINMDEU, "Tipo Dirección", false, false, false, false, false, false);
        private Field _TipoVia = new Field("DEUTIPVIA", DbType.String, TipoTablaBD.DGTINMDEU, "Tipo Vía", false, false, false, false, false, false);
        private Field _Direccion = new Field("DEUNOMVIA", DbType.String, TipoTablaBD.DGTINMDEU, "Dirección", false, false, false, false, false, false);
        private Field _Numero = new Field("DEUNUMERO", DbType.String, TipoTablaBD.DGTINMDEU, "Número", false, false, false, false, false, false);
        private Field _Escalera = new Field("DEUESCALE", DbType.String, TipoTablaBD.DGTINMDEU, "Escalera", false, false, false, false, false, false);
        private Field _Piso = new Field("DEUD_PISO", DbType.String, TipoTablaBD.DGTINMDEU, "Piso", false, false, false, false, false, false);
        private Field _RestoDireccion = new Field("DEURESDIR", DbType.String, TipoTablaBD.DGTINMDEU, "Resto Dirección", false, false, false, false, false, false);
        private Field _CodigoMunicipio = new Field("DEUCODMUN", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código Municipio", false, false, false, false, false, false);
        private Field _CodigoPostal = new Field("DEUCODPOS", DbType.String, TipoTablaBD.DGTINMDEU, "Código Postal", false, false, false, false, false, false);
        private Field _CodigoProvincia = new Field("DEUCODPRO", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código Provincia", false, false, false, false, false, false);
        private Field _CodigoPais = new Field("DEUCODPAI", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código Pais", false, false, false, false, false, false);
        private Field _IngresosTrabajo = new Field("DEUINGTRA", DbType.Decimal, TipoTablaBD.DGTINMDEU, "Ingresos Trabajo", false, false, false, false, false, false);
        private Field _IngresosPrestaciones = new Field("DEUINGPRE", DbType.Decimal, TipoTablaBD.DGTINMDEU, "Ingresos Prestaciones", false, false, false, false, false, false);
        private Field _IngresosNoDeclarados = new Field("DEUINGNOD", DbType.Decimal, TipoTablaBD.DGTINMDEU, "Ingresos No Declarados", false, false, false, false, false, false);
        private Field _TipoContratoLaboral = new Field("DEUTIPCOL", DbType.String, TipoTablaBD.DGTINMDEU, "Tipo Contrato Laboral", false, false, false, false, false, false);
        private Field _TipoPrestacion = new Field("DEUTIPPRE", DbType.String, TipoTablaBD.DGTINMDEU, "Tipo Prestación", false, false, false, false, false, false);
        private Field _FechaVencimientoPrestacion = new Field("DEUFECVPR", DbType.DateTime, TipoTablaBD.DGTINMDEU, "Fecha Vencimiento Prestación", false, false, false, false, false, false);
        private Field _PorcentajeDiscapacidad = new Field("DEUPORDIS", DbType.Decimal, TipoTablaBD.DGTINMDEU, "Porciento Discapacidad", false, false, false, false, false, false);
        private Field _TipoDiscapacidad = new Field("DEUTIPDIS", DbType.String, TipoTablaBD.DGTINMDEU, "Tipo Discapacidad", false, false, false, false, false, false);
        private Field _AyudasFamiliares = new Field("DEUAYUFAM", DbType.Decimal, TipoTablaBD.DGTINMDEU, "Ayudas Familiares", false, false, false, false, false, false);
        private Field _FechaCreacion = new Field("DEUFECCRE", DbType.DateTime, TipoTablaBD.DGTINMDEU, "Fecha Creación", false, false, false, false);
        private Field _CodigoUsuario = new Field("DEUCODUSU", DbType.Int32, TipoTablaBD.DGTINMDEU, "Código Usuario", false, false, false, false, false, false);
        private Field _Discapacitado = new Field("DEUDISCAP", DbType.Int32, TipoTablaBD.DGTINMDEU, "Discapacitado", false, false, false, false, false, false);
        private Field _Dependiente = new Field("DEUDEPEND", DbType.Int32, TipoTablaBD.DGTINMDEU, "Dependiente", false, false, false, false, false, false);
        private Field _ResidenciaHabitual = new Field("DEURESHAB", DbType.Int32, TipoTablaBD.DGTINMDEU, "Residencia habitual", false, false, false, false, false, false);
        private Field _TipoContacto = new Field("TCTNOMBRE", DbType.String, TipoTablaBD.DGTINMTCT, "Tipo Contacto", false, false, false, true, false, false);
        private Field _Poblacion = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, true, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, true, false, false);
        private Field _Pais = new Field("PAINOMBRE", DbType.String, TipoTablaBD.INTPAISES, "Pais", false, false, false, true, false, false);
        private Field _Usuario = new Field("ISNULL(EMLNOMBRE,'') + ISNULL(' ' + EMLAPELLI, '') AS NombreUsuario", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre usuario", false, false, false, false);
        private Field _Imprimir = new Field("Imprimir", DbType.Int16, "", "Imprimir", false, false, false, false, typeof(TipoSiNo));
	
        public EntInmuebleDeudorRequest()
        {

            // Init del RelationList

            List<Condition> CondicionesDGTINMTCT = new List<Condition>();
            CondicionesDGTINMTCT.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMDEU, "DEUTIPCON"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTCT, "TCTCODIGO")));
            Relation DGTINMTCT = new Relation(TipoTablaBD.DGTINMDEU, TipoTablaBD.DGTINMTCT, RelationType.inner, CondicionesDGTINMTCT);
            this.RelationList.Add(DGTINMTCT);

            List<Condition> CondicionesINTMUNICI = new List<Condition>();
            CondicionesINTMUNICI.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMDEU, "DEUCODMUN"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            Relation INTMUNICI = new Relation(TipoTablaBD.DGTINMDEU, TipoTablaBD.INTMUNICI, RelationType.left, CondicionesINTMUNICI);
            this.RelationList.Add(INTMUNICI);

            List<Condition> CondicionesINTPROVIN = new List<Condition>();
            CondicionesINTPROVIN.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMDEU, "DEUCODPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation INTPROVIN = new Relation(TipoTablaBD.DGTINMDEU, TipoTablaBD.INTPROVIN, RelationType.inner, CondicionesINTPROVIN);
            this.RelationList.Add(INTPROVIN);

            List<Condition> CondicionesINTPAISES = new List<Condition>();
            CondicionesINTPAISES.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMDEU, "DEUCODPAI"), string.Format("{0}.{1}", TipoTablaBD.INTPAISES, "PAICODIGO")));
            Relation INTPAISES = new Relation(TipoTablaBD.DGTINMDEU, TipoTablaBD.INTPAISES, RelationType.inner, CondicionesINTPAISES);
            this.RelationList.Add(INTPAISES);

            List<Condition> CondicionesINTEMPLEA = new List<Condition>();
            CondicionesINTEMPLEA.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMDEU, "DEUCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
            Relation INTEMPLEA = new Relation(TipoTablaBD.DGTINMDEU, TipoTablaBD.INTEMPLEA, RelationType.inner, CondicionesINTEMPLEA);
            this.RelationList.Add(INTEMPLEA);

        }

        #region DataMembers
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoInmueble { get { return _CodigoInmueble; } set { _CodigoInmueble = value; } }
        [DataMember]
        [RequiredFieldValidator]
        [Anonymize]
        [StringLengthValidator(500)]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }
		[DataMember]
        public Field TipoContacto { get { return _TipoContacto; } set { _TipoContacto = value; } }
        [DataMember]
        [StringLengthValidator(100)]
        [Anonymize]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        [DataMember]
        [StringLengthValidator(50)]
        [Anonymize]
        public Field NumeroDocumento { get { return _NumeroDocumento; } set { _NumeroDocumento = value; } }
        [DataMember]
        [StringLengthValidator(50)]
        public Field Nacionalidad { get { return _Nacionalidad; } set { _Nacionalidad = value; } }
        [DataMember]
        [StringLengthValidator(500)]
        [Anonymize]
        public Field DatosContacto { get { return _DatosContacto; } set { _DatosContacto = value; } }
        [DataMember]
        [StringLengthValidator(500)]
        [Anonymize]
        public Field OtrosTelefonos { get { return _OtrosTelefonos; } set { _OtrosTelefonos = value; } }
        [DataMember]
        [StringLengthValidator(500)]
        [Anonymize]
        public Field DatosMail { get { return _DatosMail; } set { _DatosMail = value; } }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTipoContacto { get { return _CodigoTipoContacto; } set { _CodigoTipoContacto = value; } }
        [DataMember]
        [AccountValidator]
        [StringLengthValidator(25)]
        [Anonymize]
        public Field CuentaCorriente { get { return _CuentaCorriente; } set { _CuentaCorriente = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field Residente { get { return _Residente; } set { _Residente = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field TitularFormal { get { return _TitularFormal; } set { _TitularFormal = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field Fallecido { get { return _Fallecido; } set { _Fallecido = value; } }
        [DataMember]
        [StringLengthValidator(30)]
        public Field TipoPersona { get { return _TipoPersona; } set { _TipoPersona = value; } }
        [DataMember]
        [StringLengthValidator(50)]
        public Field TipoDocumento { get { return _TipoDocumento; } set { _TipoDocumento = value; } }
        [DataMember]
        [DateFormatValidator]
        public Field FechaNacimiento { get { return _FechaNacimiento; } set { _FechaNacimiento = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field Edad { get { return _Edad; } set { _Edad = value; } }
        [DataMember]
        [StringLengthValidator(30)]
        [Anonymize]
        public Field PrimerApellido { get { return _PrimerApellido; } set { _PrimerApellido = value; } }
        [DataMember]
        [StringLengthValidator(30)]
        [Anonymize]
        public Field SegundoApellido { get { return _SegundoApellido; } set { _SegundoApellido = value; } }
        [DataMember]
        [StringLengthValidator(10)]
        public Field Genero { get { return _Genero; } set { _Genero = value; } }
        [DataMember]
        [StringLengthValidator(30)]
        public Field EstadoCivil { get { return _EstadoCivil; } set { _EstadoCivil = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field NumeroHijos { get { return _NumeroHijos; } set { _NumeroHijos = value; } }
        [DataMember]
        [StringLengthValidator(200)]
        public Field NivelRentaEstablecida { get { return _NivelRentaEstablecida; } set { _NivelRentaEstablecida = value; } }
        [DataMember]
        [DateFormatValidator]
        public Field FechaAltaCliente { get { return _FechaAltaCliente; } set { _FechaAltaCliente = value; } }
        [DataMember]
        [StringLengthValidator(30)]
        public Field TipoDireccion { get { return _TipoDireccion; } set { _TipoDireccion = value; } }
        [DataMember]
        [StringLengthValidator(30)]
        public Field TipoVia { get { return _TipoVia; } set { _TipoVia = value; } }
        [DataMember]
        [StringLengthValidator(255)]
        [Anonymize]
        public Field Direccion { get { return _Direccion; } set { _Direccion = value; } }
        [DataMember]
        [StringLengthValidator(10)]
        public Field Numero { get { return _Numero; } set { _Numero = value; } }
        [DataMember]
        [StringLengthValidator(10)]
        public Field Escalera { get { return _Escalera; } set { _Escalera = value; } }
        [DataMember]
        [StringLengthValidator(10)]
        public Field Piso { get { return _Piso; } set { _Piso = value; } }
        [DataMember]
        [StringLengthValidator(150)]
        public Field RestoDireccion { get { return _RestoDireccion; } set { _RestoDireccion = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoMunicipio { get { return _CodigoMunicipio; } set { _CodigoMunicipio = value; } }
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostal { get { return _CodigoPostal; } set { _CodigoPostal = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProvincia { get { return _CodigoProvincia; } set { _CodigoProvincia = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoPais { get { return _CodigoPais; } set { _CodigoPais = value; } }
        [DataMember]
        public Field Poblacion { get { return _Poblacion; } set { _Poblacion = value; } }
        [DataMember]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }
        [DataMember]
        public Field Pais { get { return _Pais; } set { _Pais = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field IngresosTrabajo { get { return _IngresosTrabajo; } set { _IngresosTrabajo = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field IngresosPrestaciones { get { return _IngresosPrestaciones; } set { _IngresosPrestaciones = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field IngresosNoDeclarados { get { return _IngresosNoDeclarados; } set { _IngresosNoDeclarados = value; } }
        [DataMember]
        [StringLengthValidator(150)]
        public Field TipoContratoLaboral { get { return _TipoContratoLaboral; } set { _TipoContratoLaboral = value; } }
        [DataMember]
        [StringLengthValidator(150)]
        public Field TipoPrestacion { get { return _TipoPrestacion; } set { _TipoPrestacion = value; } }
        [DataMember]
        [DateFormatValidator]
        public Field FechaVencimientoPrestacion { get { return _FechaVencimientoPrestacion; } set { _FechaVencimientoPrestacion = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field PorcentajeDiscapacidad { get { return _PorcentajeDiscapacidad; } set { _PorcentajeDiscapacidad = value; } }
        [DataMember]
        [StringLengthValidator(150)]
        public Field TipoDiscapacidad { get { return _TipoDiscapacidad; } set { _TipoDiscapacidad = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field AyudasFamiliares { get { return _AyudasFamiliares; } set { _AyudasFamiliares = value; } }
        [DataMember]
        [DateFormatValidator]
        public Field FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuario { get { return _CodigoUsuario; } set { _CodigoUsuario = value; } }
        [DataMember]
        public Field Usuario { get { return _Usuario; } set { _Usuario = value; } }
        [DataMember]
        public Field Imprimir { get { return _Imprimir; } set { _Imprimir = value; } }
        [DataMember]
	    public Field Discapacitado { get { return _Discapacitado; } set { _Discapacitado = value; } }
        [DataMember]
	    public Field Dependiente { get { return _Dependiente; } set { _Dependiente = value; } }
        [DataMember]
	    public Field ResidenciaHabitual { get { return _ResidenciaHabitual; } set { _ResidenciaHabitual = value; } }
        #endregion
    }
}
