/*
 * Maps enum values to the text of their [Description] attribute and back, and builds value and
 * description pairs. GetValue finds a value by calling GetName on each member, so both directions
 * agree on what a member's description is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace DalsaVo
{
    public class EnumToString
    {
        public static string GetName(Enum obj)
        {
            try
            {
                string strValue = obj.ToString();
                Type objType = obj.GetType();
                FieldInfo fieldinfo = objType.GetField(strValue);
                DescriptionAttribute[] attribArray = (DescriptionAttribute[])fieldinfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                // A member without the attribute makes the index throw, which the catch turns into
                // "". A null obj ends up the same way.
                return attribArray[0].Description;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static object GetValue(Type type, string des)
        {
            object result = null;
            // This check sits outside the try, so a non-enum type raises ArgumentException
            // unwrapped.
            if (!type.IsEnum)
            {
                throw new ArgumentException(type.Name + "不是Enum");
            }

            try
            {
                string[] names = Enum.GetNames(type);

                foreach (string name in names)
                {
                    Enum obj = (Enum)Enum.Parse(type, name);
                    if (obj != null)
                    {
                        // All names are scanned without stopping, so if two members share a
                        // description the last one wins.
                        if (EnumToString.GetName(obj) == des)
                        {
                            result = obj;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw new Exception("读ENUM描述失败," + des, exp);
            }

            // No matching description throws rather than returning null.
            if (result == null)
            {

                throw new Exception("读ENUM描述失败," + des);
            }
            return result;
        }

        public static List<EnumerationMember> GetEnumList<T>()
        {

            Array enumValues = Enum.GetValues(typeof(T));
            List<EnumerationMember> list = new List<EnumerationMember>();
            foreach (Enum member in enumValues)
            {
                // Members without a Description get "" here.
                list.Add(new EnumerationMember() { Value = member, Description = GetName(member) });
            }
            return list;
        }
    }
}
