/*
 * Copies the non-null, simple-typed public property values of the second object onto the first
 * through reflection, leaving ID untouched and setting ModifiedDate to the current local time
 * instead of copying it.
 */
using System;
using System.Reflection;

namespace PELRILOR.Util
{
    public class ErekaObject
    {
        
        public static void SideBySide2Objects(Object one, Object two)
        {
            // Each PropertyInfo comes from two's type, so SetValue needs one to be that type or a
            // subtype.
            foreach (PropertyInfo p in two.GetType().GetProperties())
            {

                string propertyName = p.Name;
                var two_value = p.GetValue(two, null);
                if (two_value == null) { continue; }
                if ("ID".Equals(propertyName)) continue;

                // The check uses the value's runtime type, so an int? that holds a value passes as
                // Int32.
                if (two_value.GetType().ToString() != "System.String" &&
                    two_value.GetType().ToString() != "System.Int32" &&
                    two_value.GetType().ToString() != "System.DateTime" &&
                    two_value.GetType().ToString() != "System.Decimal" &&
                    two_value.GetType().ToString() != "System.Byte" &&
                    two_value.GetType().ToString() != "System.Boolean"
                    ) { continue; }

                if ("ModifiedDate".Equals(propertyName))
                {
                    p.SetValue(one, DateTime.Now, null);
                }
                else
                {
                    p.SetValue(one, two_value, null);
                }
            }
        }

    }
}
