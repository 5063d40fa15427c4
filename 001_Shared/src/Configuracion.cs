/*
 * Keeps process-wide configuration in a static key-value dictionary that callers fill with AddItem
 * and read back with GetItemValue.
 */
using System;
using System.Collections.Generic;

namespace Shared
{
    public static class Configuracion
    {
        //cualquier parametro de configuracion que haya que añadir

        static Dictionary<string, string> mItems = new Dictionary<string, string>(); //codigo, valor

        public static int Count
        {
            get { return mItems.Count; }
        }

        /// <summary>
        /// Dictionary.Add throws on a key already present or on a null key, so each key can be
        /// added only once.
        /// </summary>
        public static void AddItem(string pKey, string pValue)
        {
            mItems.Add(pKey, pValue);
        }

        /// <summary>
        /// A missing or null key raises an exception inside the try, and the catch turns it into an
        /// empty string. Callers therefore cannot tell an absent key from one stored with an empty
        /// value.
        /// </summary>
        public static string GetItemValue(string pKey)
        {
            try
            {
                return mItems[pKey];
            }
            catch (Exception)
            {
                return "";
            }        
        }

       
    }
}
