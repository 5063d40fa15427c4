/*
 * Holds a process-wide string key/value store that other classes read for settings such as the
 * identity server address, log switch and log file path. Values are registered with AddItem or
 * SetItemValue and read with GetItemValue. GetItemValue answers an unknown key with an empty
 * string, so callers treat empty as unset.
 */
using System;
using System.Collections.Generic;

namespace ELDEREL.Security.Shared
{
    public static class Configuracion
    {
        /// <summary>
        /// Static and unsynchronized, so all threads share one dictionary; keys use the default
        /// ordinal, case-sensitive string comparison.
        /// </summary>
        private static Dictionary<string, string> mItems = new Dictionary<string, string>();

        public static string IDENTITY_SERVER_BASE_ADDRESS
        {
            get
            {
                return GetItemValue("IdentityServerBaseAddress");
            }
        }

        public static string IDENTITY_SERVER_VALIDATE_ENDPOINT
        {
            get            
            {
                return GetItemValue("IdentityServerValidateEndPoint");
            }
        }

        public static int Count
        {
            get
            {
                return mItems.Count;
            }
        }

        public static void AddItem(string pKey, string pValue)
        {
            // Throws if pKey is already present or null; SetItemValue is the way to overwrite.
            mItems.Add(pKey, pValue);
        }

        public static string GetItemValue(string pKey)
        {
            try
            {
                return mItems[pKey];
            }
            catch (Exception)
            {
                // Any lookup failure, including a missing or null key, yields an empty string
                // instead of an exception.
                return "";
            }
        }

        public static void SetItemValue(string pKey, string valor)
        {
            if (mItems.ContainsKey(pKey))
            {
                mItems[pKey] = valor;
            }
            else
            {
                mItems.Add(pKey,valor);
            }
        }
        
    }
}
