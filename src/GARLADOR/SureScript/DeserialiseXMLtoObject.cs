/*
 * Turns SCRIPT XML text back into a Message, using the same namespace ClsGeneral.MessageXML writes
 * with, and logs any failure before passing it on.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using GARLADOR.BLL;

namespace GARLADOR.SureScript
{
    /// <summary>Reads SCRIPT messages from their XML text.</summary>
    public class DeserialiseXMLtoObject
    {
        #region Read

        /// <summary>The message (GARLADOR.SureScript.Classes.Message) that the XML text holds.</summary>
        public object ReadXMLHeaderString(string XmlString)
        {
            try
            {
                // Builds the serializer on each call; the result comes back as object, so callers
                // cast it to Message.
                XmlSerializer serializer = new XmlSerializer(typeof(Classes.Message), Classes.Message.Namespace);
                using (StringReader reader = new StringReader(XmlString))
                {
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeserialiseXMLtoObject", "ReadXMLHeaderString", ex.Message, ex);
                // Logs first, then rethrows with throw;, which keeps the original stack trace for
                // the caller.
                throw;
            }
        }

        #endregion
    }
}
