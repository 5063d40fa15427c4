using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.IO;
namespace Shared.Utiles
{
   /// <summary>
   /// Validation state lives in static fields shared by every caller, so two validations running at
   /// once on different threads mix their error counts and messages; GetMensajeError only reflects
   /// the last call that finished.
   /// </summary>
   public static class UtilesXML
    {

       static int Errores = 0;
       static  string mMensajeError = "";

     
       #region  VALIDACION DE XML

        /// <summary>
       /// Valida un fichero si tiene formato Xml y si está de acuerdo con la estructura definida (mediante teo, esquema o flujo de texto estructurado).
       /// </summary>
       /// <param name="pRutaXML">Ruta del archivo XML a validar</param>
       /// <returns>
       /// Devuelve cierto si es un archivo válido o falso si no lo es.
       /// </returns>
       /// <param name="pRutaXSD">Ruta del archivo XSD donde se encuentra la estructura a validar</param>
        public static bool Validar(string pRutaXML, string pRutaXSD)
       {
           // The schema file is read with DTD processing ignored, so a DOCTYPE in the schema is
           // skipped instead of raising an error.
           XmlTextReader objRutaXML = new XmlTextReader(pRutaXSD);
           objRutaXML.DtdProcessing = DtdProcessing.Ignore;
           XmlSchemaSet xmlSchema = new XmlSchemaSet();
           xmlSchema.Add(null, objRutaXML);

           return Validar(pRutaXML, xmlSchema);
       }
       /// <summary>
       /// Valida un fichero si tiene formato Xml y si está de acuerdo con la estructura definida (mediante teo, esquema o flujo de texto estructurado).
       /// </summary>
       /// <param name="pRutaXML">Ruta del archivo XML a validar</param>
       /// <param name="pArchivoXSD">Flujo de texto donde se encuentra la estructura a validar</param>
       /// <returns>
       /// Devuelve cierto si es un archivo válido o falso si no lo es.
       /// </returns>
        public static bool Validar(string pRutaXML, StringReader pArchivoXSD)
       {
           try
           {
               // A null target namespace is passed here, so the namespace declared inside the
               // schema is used.
               return Validar(pRutaXML, null, pArchivoXSD);

           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// Valida un fichero si tiene formato Xml y si está de acuerdo con la estructura definida (mediante teo, esquema o flujo de texto estructurado).
       /// </summary>
       /// <param name="pRutaXML">Ruta del archivo XML a validar</param>
       /// <param name="pTargetNamespace">Espacio de nombres</param>
       /// <param name="pArchivoXSD">Flujo de texto donde se encuentra la estructura a validar</param>
       /// <returns>
       /// Devuelve cierto si es un archivo válido o falso si no lo es.
       /// </returns>
        public static bool Validar(string pRutaXML, string pTargetNamespace, StringReader pArchivoXSD)
       {
           try
           {
               XmlSchemaSet xmlSchema = new XmlSchemaSet();
               XmlReader oXMLreader =XmlReader.Create(pArchivoXSD);
               xmlSchema.Add(pTargetNamespace, oXMLreader);

               return Validar(pRutaXML, xmlSchema);

           }

           catch (Exception ex)
           {
               throw ex;
           }

       }
       /// <summary>
       /// Valida un fichero si tiene formato Xml y si está de acuerdo con la estructura definida (mediante teo, esquema o flujo de texto estructurado).
       /// </summary>
       /// <param name="pRutaXML">Ruta del archivo XML a validar</param>
       /// <param name="oSchema">Colección de esquemas que se va a validar</param>
       /// <returns>
       /// Devuelve cierto si es un archivo válido o falso si no lo es.
       /// </returns>
        public static bool Validar(string pRutaXML, XmlSchemaSet oSchema)
       {
           // Resetting first is required: without it errors from an earlier file would still count
           // and make a valid file fail.
           ClearErrorMessage();
           try
           {

               XmlReaderSettings oSettings = new XmlReaderSettings();
               oSettings.ValidationType = ValidationType.Schema;
               oSettings.Schemas.Add(oSchema);
               // mostar warnings
               oSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
               oSettings.ValidationEventHandler += new ValidationEventHandler(ErrorHandler);

               XmlReader oReaderXML = XmlReader.Create(pRutaXML, oSettings);
               // The loop body is empty on purpose: reading each node to the end is what triggers
               // validation.
               while (oReaderXML.Read())
               {
               }

               oReaderXML.Close();

               // Schema errors do not stop the read; the handler collects them all, so the whole
               // document is read and every message is reported together before deciding.
               if (Errores > 0)
                   throw new InvalidOperationException(mMensajeError);
               return true;
           }
           catch (InvalidOperationException)
           {
               mMensajeError = "Error en la validacion\r\n" + mMensajeError;
               return false;
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       #endregion VALIDACION

       /// <summary>
       /// metodo privado que recoge los diferentes errores en la lectura del Xml
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="args"></param>
       private static void ErrorHandler(object sender, ValidationEventArgs args)
       {
           // Messages are joined with a line break before each one, so the stored text starts with
           // "\r\n"; after a failed validation it reads "Error en la validacion" followed by one
           // line per error.
           mMensajeError = mMensajeError + "\r\n" + args.Message;
           Errores = Errores + 1;
       }

       #region metodos privados 
       /// <summary>
       /// metodo privado que inicializa las variables
       /// </summary>
       private static void ClearErrorMessage()
       {
           mMensajeError = "";
           Errores = 0;
       }

       /// <summary>
       /// Lee los ficheros .config
       /// Se usara para obtener los datos de la etiqueta appsettings
       /// </summary>
       /// <param name="sRuta">ruta del xml</param>
       /// <returns></returns>
       public static System.Xml.XmlNodeList LeerArchivoDeSettings(string sRuta)
       {
           System.Xml.XmlDocument oXmlRead;
           XmlNodeList oNodeList, oNodeList_1;
           XmlNodeList miLista = null;

           try
           {
               oXmlRead= new XmlDocument();
               // With no resolver, external entities and DTDs referenced by the file are not
               // fetched.
               oXmlRead.XmlResolver = null;
               oXmlRead.Load(sRuta);
               oNodeList = oXmlRead.GetElementsByTagName("Settings");
               // Only the first Settings element is used; if there is none the indexer returns
               // null and the cast call throws, which reaches the caller.
               oNodeList_1 = ((XmlElement)oNodeList[0]).GetElementsByTagName("Setting");
              
               miLista = oNodeList_1;

           }
           catch (Exception ex)
           {
               throw ex;
           }


           return miLista;
       }
       /// <summary>
       /// Devuelve un mensaje con los errores producidos
       /// </summary>
       /// <returns></returns>
       public static string GetMensajeError()
       {
           return mMensajeError;
       }

       #endregion metodos privados

       #region XML File Read and Write

       /// <summary>
       /// Esta funcion convierte un array de bytes en un objeto de la clase especificada sustituyendo a los atributos
       /// xsd:anyType
       /// Este metodo necesita encontrarse en el mismo ensamblado que la clase a deserializar
       /// </summary>        
       public static T Convert<T>(byte[] fileBytes) where T : class
       {
           // With the class constraint, a root of the wrong type makes the as-cast yield null
           // rather than throw, while XML that does not match the serializer throws.
           T result = default(T);

           using (MemoryStream sWriter = new MemoryStream(fileBytes))
           {
               System.Xml.Serialization.XmlSerializer xmlRead = new System.Xml.Serialization.XmlSerializer(typeof(T));
               result = xmlRead.Deserialize(sWriter) as T;
           }

           return result;
       }

       /// <summary>
       /// Genera el objeto .NET correspondiente a un array de bytes interpretado como xml
       /// </summary>
       /// <param name="fileBytes"> Array de bytes, que a ser posible sea un xml bien formado</param>
       /// <param name="type">Tipo del objeto que expresa el xml. -- Decidir bien cual es !</param>
       /// <returns></returns>
       public static object Convert(byte[] fileBytes, Type type)
       {
           object result = null;

           using (MemoryStream sWriter = new MemoryStream(fileBytes))
           {
               System.Xml.Serialization.XmlSerializer xmlRead = new System.Xml.Serialization.XmlSerializer(type);
               result = xmlRead.Deserialize(sWriter);
           }
           return result;
       }

       /// <summary>
       /// Convierte un objeto a un flujo serializado (array de bytes). Usado para exportar la informacion del
       /// objeto xml como archivo plano
       /// </summary>     
       /// <typeparam name="T"></typeparam>
       /// <param name="obj"></param>        
       /// <returns></returns>
       public static byte[] Export<T>(T obj) where T : class
       {
           System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(T));

           MemoryStream stream = new MemoryStream();
           x.Serialize(stream, obj);
           // ToArray still works after Close on a MemoryStream, so the bytes can be taken once the
           // stream is closed.
           stream.Close();

           return stream.ToArray();
       }

       public static string GetXmlEnumAttributeValueFromEnum<TEnum>(TEnum value)
       where TEnum : struct, IConvertible
       {
           Type type = typeof(TEnum);
           // Returns null when the value is not an enum, has no matching member, or the member has
           // no XmlEnum name; for ascensor.Item it returns the empty string, not null.
           if (!type.IsEnum) return null;

           var t = type.GetMember(value.ToString()).FirstOrDefault();
           if (t== null) return null;

           var atts = t.GetCustomAttributes(false).OfType<System.Xml.Serialization.XmlEnumAttribute>().FirstOrDefault();
           if (atts==null || atts.Name == null) return null;

           return atts.Name;
       }

       #endregion


    }
}
