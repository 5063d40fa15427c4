/*
 * Returns an object's public properties whose declared type has a given short name. It scans the
 * members that reflection reports for the object's runtime type and keeps only the properties.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Shared.Utiles
{
    public class UtilesReflection
    {
        public List<PropertyInfo> GetPropertiesInObject(Object pObject)
        {
            try
            {
                // Defaults the type name to "Field", selecting properties declared as a type whose
                // Name is exactly Field.
                return GetPropertiesInObject(pObject, "Field");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PropertyInfo> GetPropertiesInObject(Object pObject, String pTypeName)
        {
            try
            {
                List<PropertyInfo> lstObjResult = new List<PropertyInfo>();
                MemberInfo[] members = pObject.GetType().GetMembers();
                foreach (MemberInfo mi in members)
                {
                    if (mi.MemberType == MemberTypes.Property)
                    {
                        PropertyInfo pi = mi as PropertyInfo;
                        if (pi != default(PropertyInfo))
                        {
                            // Type.Name is the short name without namespace, so same-named types
                            // from different namespaces all match; generic types carry names such
                            // as List`1.
                            if (pi.PropertyType.Name == pTypeName) { lstObjResult.Add(pi); }
                        }
                    }
                }
                return lstObjResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
