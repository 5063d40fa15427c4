/*
 * Wraps one CorpmeeDocRec in the eDoc property, which the default XmlSerializer mapping writes as
 * an eDoc element.
 */
namespace ServiceCorpme
{
    public class enviarRequest
    {
        private CorpmeeDocRec eDocField;

        public CorpmeeDocRec eDoc
        {
            get
            {
                return eDocField;
            }
            set
            {
                eDocField = value;
            }
        }
    }
}
