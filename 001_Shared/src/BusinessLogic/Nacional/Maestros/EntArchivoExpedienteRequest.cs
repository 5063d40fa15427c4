/*
 * Describes a query over DGTARCEXC, where each row places a case file in a folder of an archive,
 * keyed by delegation and three codes. The constructor adds inner joins to the archive, folder and
 * case-file tables, and these joins fill the four descriptive fields. The key fields are required
 * and validated, while the joined fields carry only length limits. The results line up with
 * EntArchivoExpedienteModel.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntArchivoExpedienteRequest : GenericModel
    {


        /// <summary>
        /// All four key fields use the longer Field overloads and sit on DGTARCEXC. Only Delegacion
        /// carries the TipoDelegacion type.
        /// </summary>
        Field _Delegacion = new Field("EXCDELEGA", System.Data.DbType.String, "DGTARCEXC", "Delegación", false, true, false, true, typeof(TipoDelegacion), null);
        Field _CodigoArchivo = new Field("EXCCODARC", DbType.Decimal, "DGTARCEXC", "Código Archivo", false, true, false, true, false, false);
        Field _CodigoCarpeta = new Field("EXCCODCAR", DbType.Decimal, "DGTARCEXC", "Código Carpeta", false, true, false, true, false, false);
        Field _CodigoExpediente = new Field("EXCCODEXP", DbType.Decimal, "DGTARCEXC", "Código Expediente", false, true, false, true, false, false);

        /// <summary>
        /// These fields name columns of the joined tables, so they stay unfilled unless the
        /// matching relation finds a row.
        /// </summary>
        Field _Archivo = new Field("ARCDESCRI", DbType.String, "DGTARCHIV", "Archivo", false, false, false, false);
        Field _Anyo = new Field("ARCANYARC", DbType.String, "DGTARCHIV", "Año", false, false, false, false);
        Field _Carpeta = new Field("ACADESCRI", DbType.String, "DGTARCCAR", "Carpeta", false, false, false, false);
        Field _NumeroExpediente= new Field("EXPNUMEXP", DbType.String, "DGTEXPEDI", "Número Expediente", false, false, false, false);
        
        public EntArchivoExpedienteRequest()
	    {
            List<Condition> _Condiciones = new List<Condition>();
            // The archive is matched on archive code and delegation together, so codes that repeat
            // in different delegations do not cross-join.
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCEXC", "EXCCODARC"), String.Format("{0}.{1}", "DGTARCHIV", "ARCCODIGO")));
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCEXC", "EXCDELEGA"), String.Format("{0}.{1}", "DGTARCHIV", "ARCDELEGA")));
            Relation _Relacion = new Relation("DGTARCEXC", "DGTARCHIV", RelationType.Inner, _Condiciones);
            RelationList.Add(_Relacion);

            _Condiciones = new List<Condition>();
            // The folder is matched on its own code and on its archive code.
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCEXC", "EXCCODCAR"), String.Format("{0}.{1}", "DGTARCCAR", "ACACODIGO")));
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCEXC", "EXCCODARC"), String.Format("{0}.{1}", "DGTARCCAR", "ACACODARC")));
            // The delegation is the third folder condition. Without it, a folder with the same
            // code and archive code in another delegation would also match.
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCEXC", "EXCDELEGA"), String.Format("{0}.{1}", "DGTARCCAR", "ACADELEGA")));
            _Relacion = new Relation("DGTARCEXC", "DGTARCCAR", RelationType.Inner, _Condiciones);
            RelationList.Add(_Relacion);

            _Condiciones = new List<Condition>();
            // The case file is matched on its internal code EXPCODINT plus the delegation, not on
            // the readable EXPNUMEXP.
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCEXC", "EXCCODEXP"), String.Format("{0}.{1}", "DGTEXPEDI", "EXPCODINT")));
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCEXC", "EXCDELEGA"), String.Format("{0}.{1}", "DGTEXPEDI", "EXPDELEGA")));
            // All three joins are inner, so a link row is returned only when its archive, folder
            // and case file all exist.
            _Relacion = new Relation("DGTARCEXC", "DGTEXPEDI", RelationType.Inner, _Condiciones);
            RelationList.Add(_Relacion);

		}


        /// <summary>
        /// Delegacion is required, has a length validator of 3 and is marked IsBranchProperty, like
        /// the delegation fields of the other archive requests.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [IsBranchProperty()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// All three codes that make up the link are required and numeric.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoArchivo
        {
            get { return _CodigoArchivo; }
            set { _CodigoArchivo = value; }
        }

        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoCarpeta
        {
            get { return _CodigoCarpeta; }
            set { _CodigoCarpeta = value; }
        }

        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Archivo
        {
            get { return _Archivo; }
            set { _Archivo = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field Año
        {
            get { return _Anyo; }
            set { _Anyo = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }

        /// <summary>
        /// The case number carries a length validator of 20. The folder and archive descriptions
        /// use 50 and 100.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

    }
}
