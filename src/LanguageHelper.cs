/*
 * Loads a '#'-separated table into a caller-supplied dictionary keyed by each line's first field,
 * then reads one column of a row by key. LoadLanFile must fill the dictionary before the other two
 * methods read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ZalveTra
{

    public static class LanguageHelper
    {
        public static void LoadLanFile(string strFilePath, Dictionary<string, ArrayList> dic_Lan)
        {
            StreamReader sr = new StreamReader(strFilePath, Encoding.UTF8);
            ArrayList list = null;
            try
            {
                while (sr.EndOfStream == false)
                {
                    // Field 0 stays in the list, so column 0 is the key itself.
                    string[] strs = sr.ReadLine().Split('#');
                    list = new ArrayList();
                    for (int i = 0; i < strs.Length; i++)
                    {
                        list.Add(strs[i]);
                    }
                    // A repeated key replaces the earlier row, so the last line wins; a read error
                    // ends loading but keeps rows already added.
                    if (dic_Lan.ContainsKey(strs[0]))
                    {
                        dic_Lan[strs[0]] = list;
                    }
                    else
                    {
                        dic_Lan.Add(strs[0], list);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                sr.Close();
            }
        }


        public static string TranslateByChinses(Dictionary<string, ArrayList> dic_Lan, string chineseName, int LanType)
        {

            string strValue = "";
            try
            {
                if (dic_Lan.Keys.Contains(chineseName))
                {
                    // An out-of-range LanType throws and is swallowed, so the result is the empty
                    // string.
                    strValue = dic_Lan[chineseName][LanType].ToString();
                }
                else
                {
                    strValue = chineseName;
                }

            }
            catch (Exception)
            {

            }

            return strValue;
        }


        public static Object[] GetLanguageItems(Dictionary<string, ArrayList> dic_Lan)
        {
            // Throws KeyNotFoundException if no row has this key.
            return dic_Lan["中文"].ToArray();
        }
    }
}
