/*
 * Describes provision queries for the Generic.ModeledBusiness layer. Each property is a Field that
 * pairs a column name with its DbType, owning table and display label, and validator attributes
 * declare the checks for it. The constructor registers two inner relations, from DGTINMPRV to
 * DGTPERSON and to DGTINMSOC, which give the Cliente and NombreSociedadPatrimonial columns their
 * tables. EntProvisionModel carries the same columns as plain values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix 
{
    [Serializable]
    [DataContract]
    public class EntProvisionRequest : Generic.ModeledBusiness.GenericModel
    {
        
        /// <summary>
        /// This is the only field here whose first three boolean flags are all true; the other
        /// fields that pass flags set those three to false.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("PRVCODIGO", DbType.Int32, TipoTablaBD.DGTINMPRV, "Código", true, true, true, true, false);
        /// <summary>
        /// PRVCODIGO DGTINMPRV-->Int32
        /// </summary>
        [DataMember()]
        public Generic.ModeledBusiness.Field Codigo
        {
          get { return _Codigo; }
          set { _Codigo = value; }
        }
       
        /// <summary>
        /// The only date here marked both required and date-formatted. FechaCierre,
        /// FechaAutorizacion and FechaAbono check only the format. Its fourth flag is true, as it
        /// is on every field in this document that carries RequiredFieldValidator.
        /// </summary>
        private Generic.ModeledBusiness.Field _FechaApertura = new Generic.ModeledBusiness.Field("PRVFECAPE", DbType.DateTime, TipoTablaBD.DGTINMPRV, "Fecha Apertura", false, false, false, true);
        /// <summary>
        /// PRVFECAPE DGTINMPRV-->DateTime
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Generic.ModeledBusiness.Field FechaApertura
        {
             get { return _FechaApertura; }
          set { _FechaApertura = value; }
        } 
        private Generic.ModeledBusiness.Field _FechaCierre = new Generic.ModeledBusiness.Field("PRVFECCER", DbType.DateTime, TipoTablaBD.DGTINMPRV, "Fecha Cierre");
        /// <summary>
        /// PRVFECCER DGTINMPRV-->DateTime
        /// </summary>
        [DataMember()]
        [DateFormatValidator()]
        public Generic.ModeledBusiness.Field FechaCierre 
        {
            get { return _FechaCierre; }
            set { _FechaCierre = value; }
        }
        /// <summary>
        /// Uses the long constructor form ending in TipoBusqueda.Persona, which matches the
        /// DGTPERSON table that the constructor joins on this same column.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoCliente = new Generic.ModeledBusiness.Field("PRVCODCLI", DbType.Int32, TipoTablaBD.DGTINMPRV, "Código Cliente", false, false, false, false, 0, false, false, true, null, TipoBusqueda.Persona);
        /// <summary>
        /// PRVCODCLI DGTINMPRV-->Int32
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field CodigoCliente 
        {
           get { return _CodigoCliente; }
           set { _CodigoCliente = value; }
        }
        /// <summary>
        /// Same long form with TipoBusqueda.SociedadPatrimonial; this column is the provision side
        /// of the DGTINMSOC relation.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoSociedadPatrimonial = new Generic.ModeledBusiness.Field("PRVCODSOC", DbType.Int32, TipoTablaBD.DGTINMPRV, "Código Sociedad Patrimonial", false, false, false, false, 0, false, false, true, null, TipoBusqueda.SociedadPatrimonial);
         /// <summary>
        /// PRVCODSOC DGTINMPRV-->Int32
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field CodigoSociedadPatrimonial
        {
            get { return _CodigoSociedadPatrimonial; }
            set { _CodigoSociedadPatrimonial = value; }
        }
        /// <summary>
        /// Its length validator limits the value to 9 characters.
        /// </summary>
        private Generic.ModeledBusiness.Field _NumeroProvision = new Generic.ModeledBusiness.Field("PRVNUMPRO", DbType.String, TipoTablaBD.DGTINMPRV, "Número Provisión");
        /// <summary>
        /// PRVNUMPRO DGTINMPRV-->String
        /// </summary>
        [DataMember()]
        [StringLengthValidator(9)]
        public Generic.ModeledBusiness.Field NumeroProvision
        {
            get { return _NumeroProvision; }
            set { _NumeroProvision = value; }
        }
        private Generic.ModeledBusiness.Field _FechaAutorizacion = new Generic.ModeledBusiness.Field("PRVFECAUT", DbType.DateTime, TipoTablaBD.DGTINMPRV, "Fecha Autorización");
        /// <summary>
        /// PRVFECAUT DGTINMPRV-->DateTime
        /// </summary>
        [DataMember()]
        [DateFormatValidator()]
        public Generic.ModeledBusiness.Field FechaAutorizacion 
        {
            get { return _FechaAutorizacion; }
            set { _FechaAutorizacion = value; }
        }
        private Generic.ModeledBusiness.Field _FechaAbono = new Generic.ModeledBusiness.Field("PRVFECABO", DbType.DateTime, TipoTablaBD.DGTINMPRV, "Fecha Abono");
        /// <summary>
        /// PRVFECABO DGTINMPRV-->DateTime
        /// </summary>
        [DataMember()]
        [DateFormatValidator()]
        public Generic.ModeledBusiness.Field FechaAbono 
        {
            get { return _FechaAbono; }
            set { _FechaAbono = value; }
        }
        /// <summary>
        /// Declared as DbType.Int16, while EntProvisionModel holds Revisado as int.
        /// </summary>
        private Generic.ModeledBusiness.Field _Revisado = new Generic.ModeledBusiness.Field("PRVREVISA", DbType.Int16, TipoTablaBD.DGTINMPRV, "Revisado", false, false, false, false, false);
        /// <summary>
        /// PRVREVISA DGTINMPRV-->Int16
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field Revisado 
        {
            get { return _Revisado; }
            set { _Revisado = value; }
        }

        /// <summary>
        /// This column belongs to DGTPERSON, not DGTINMPRV, so it only has a source once the
        /// constructor adds the PRVCODCLI to PERCODIGO relation.
        /// </summary>
        private Generic.ModeledBusiness.Field _Cliente = new Generic.ModeledBusiness.Field("PERNOMBRE", DbType.String, TipoTablaBD.DGTPERSON, "Cliente");
        /// <summary>
        /// PERNOMBRE DGTPERSON-->String
        /// </summary>
        [DataMember()]
        public Generic.ModeledBusiness.Field Cliente
        {

            get { return _Cliente; }
            set { _Cliente = value; }
        }


        /// <summary>
        /// Comes from DGTINMSOC through the PRVCODSOC to SOCCODIGO relation, which the constructor
        /// adds second.
        /// </summary>
        private Generic.ModeledBusiness.Field _NombreSociedadPatrimonial = new Generic.ModeledBusiness.Field("SOCDESCRI", DbType.String, TipoTablaBD.DGTINMSOC, "Sociedad Patrimonial");
        /// <summary>
        /// SOCDESCRI DGTINMSOC-->String
        /// </summary>
        [DataMember()]
        public Generic.ModeledBusiness.Field NombreSociedadPatrimonial
        {

            get { return _NombreSociedadPatrimonial; }
            set { _NombreSociedadPatrimonial = value; }
        }

        /// <summary>
        /// Uses the four-argument form with the column name NADA. Unlike every other field in this
        /// class, it names no TipoTablaBD table.
        /// </summary>
        private Generic.ModeledBusiness.Field _TotalProvision = new Generic.ModeledBusiness.Field("NADA", DbType.Decimal, "", "Total Provisión");
        [DataMember()]
        public Generic.ModeledBusiness.Field TotalProvision
        {
            get { return _TotalProvision; }
            set { _TotalProvision = value; }
        }

       

        /// <summary>
        /// A plain bool, not a Field, so it has no column, DbType or validators attached.
        /// </summary>
        bool _Seleccionado = false;
        [DataMember()]
        public bool Seleccionado
        {

            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }


        /// <summary>
        /// Fills the inherited RelationList, so every new request already carries both relations
        /// before any field is used.
        /// </summary>
        public EntProvisionRequest()
        {

            // Each condition pairs two table-qualified column names, built as table.column: the
            // key held on the provision side and the key of the joined table.
            List<Condition> lCondition = new List<Condition>();
            lCondition.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPRV, "PRVCODCLI"), string.Format("{0}.{1}", TipoTablaBD.DGTPERSON, "PERCODIGO")));
            // Declared inner. Under inner-join semantics, a provision whose PRVCODCLI matches no
            // DGTPERSON row would not appear.
            Relation r7 = new Relation(TipoTablaBD.DGTINMPRV, TipoTablaBD.DGTPERSON, Generic.ModeledBusiness.RelationType.inner, lCondition);
            this.RelationList.Add(r7);

            // A separate condition list keeps the DGTINMSOC relation from picking up the person
            // condition.
            List<Condition> lCondition2 = new List<Condition>();
            lCondition2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPRV, "PRVCODSOC"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSOC, "SOCCODIGO")));
            Relation r1 = new Relation(TipoTablaBD.DGTINMPRV, TipoTablaBD.DGTINMSOC, Generic.ModeledBusiness.RelationType.inner, lCondition2);
            this.RelationList.Add(r1);

        }
    }
 }
