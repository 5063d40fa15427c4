/*
 * Data holders with only auto-properties and no logic: InmuebleExtra, an Interlocutor with its
 * list of InterlocutorContacto entries, and the id and description pair Orgao.
 */
using System;
using System.Collections.Generic;
using Shared.Tipos.BPIWS;

namespace Shared.BusinessLogic.Portugal.BPIWS
{
    public class InmuebleExtra
    {
        public Int32 SubTipo { get; set; }
        public String NumCertificaoOnLine { get; set; }
        public String NumConsultaCTO { get; set; }
        public List<Int64> ListFicheros { get; set; }

        public Int32 Sequencial { get; set; }

        public String DescripcionSubtipo { get; set; }
    }//CLASS

    public class Interlocutor
    {
        /// <summary>
        /// Starts with an empty contact list so entries can be added without a null check;
        /// ListFicheros in InmuebleExtra gets no default and stays null until it is set.
        /// </summary>
        public Interlocutor()
        {
            lstContacto = new List<InterlocutorContacto>();
        }

        public TipoInterlocutor TipoInterlocutor { get; set; }
        public String Nome { get; set; }
        public String NomeContacto { get; set; }
        public String Morada { get; set; }
        public List<InterlocutorContacto> lstContacto { get; set; }
        public Int32? Interlocutor_ID { get; set; }
    }

    public class InterlocutorContacto
    {
        public String Contacto { get; set; }
        public TipoContacto TipoContacto { get; set; }
    }

    public class Orgao
    {
        public String Id { get; set; }
        public String Descripcion { get; set; }
    }
}
