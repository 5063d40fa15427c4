using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Generic.ModeledBusiness
{
    /// <summary>
    /// Base of the modeled entities (requests and models): the joins of its query, the audit and
    /// files flags, and the round trip of its Field properties through a SerializationInfo that the
    /// derived GetObjectData overrides and deserialization constructors call. It doesn't declare
    /// ISerializable: its [DataContract] requests travel over WCF, and DataContractSerializer refuses
    /// a type that is both.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GenericModel
    {
        private List<Relation> _RelationList = new List<Relation>();
        private bool _Auditar;
        private bool _HasFiles;

        public GenericModel()
        {
        }

        protected GenericModel(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        /// <summary>Joins from the entity's main table to the other tables of its query.</summary>
        [DataMember]
        public List<Relation> RelationList
        {
            get { return _RelationList; }
            set { _RelationList = value; }
        }

        [DataMember]
        public bool Auditar
        {
            get { return _Auditar; }
            set { _Auditar = value; }
        }

        [DataMember]
        public bool HasFiles
        {
            get { return _HasFiles; }
            set { _HasFiles = value; }
        }

        /// <summary>Derived entities put their default values here.</summary>
        protected virtual void SetDefaultValues()
        {
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// Writes the value of every public Field property of pModel under the property's name.
        /// </summary>
        public void Serialize(SerializationInfo info, object pModel)
        {
            foreach (PropertyInfo property in GetFieldProperties(pModel))
            {
                Field field = (Field)property.GetValue(pModel, null);
                info.AddValue(property.Name, field == null ? null : field.Value, typeof(object));
            }
        }

        /// <summary>
        /// Reads back what Serialize wrote: each public Field property of pModel gets its value
        /// (a Field is created when the property holds none).
        /// </summary>
        public void SetSerializedValues(SerializationInfo info, object pModel)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (SerializationEntry entry in info)
                values[entry.Name] = entry.Value;

            foreach (PropertyInfo property in GetFieldProperties(pModel))
            {
                object value;
                if (!values.TryGetValue(property.Name, out value)) continue;

                Field field = (Field)property.GetValue(pModel, null);
                if (field == null)
                {
                    if (!property.CanWrite) continue;
                    field = new Field();
                    property.SetValue(pModel, field, null);
                }
                field.Value = value;
            }
        }

        private static IEnumerable<PropertyInfo> GetFieldProperties(object pModel)
        {
            foreach (PropertyInfo property in pModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(Field).IsAssignableFrom(property.PropertyType) && property.CanRead
                    && property.GetIndexParameters().Length == 0)
                    yield return property;
            }
        }
    }
}
