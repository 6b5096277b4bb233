// Stand-in for Codeplex.Data.DynamicJson, which no package registry serves. It holds only the
// member that NHK/ListAPI.cs calls, DynamicJson.Parse, and parses with the framework's own
// JSON reader (JavaScriptSerializer).
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Web.Script.Serialization;

namespace Codeplex.Data
{
    /// <summary>
    /// A parsed JSON object or array read through dynamic: members by name, array items by index,
    /// and foreach over an array. Strings and numbers come out as they are; a missing member makes
    /// the binder raise RuntimeBinderException.
    /// </summary>
    public class DynamicJson : DynamicObject, IEnumerable
    {
        private readonly Dictionary<string, object> _object;
        private readonly object[] _array;

        private DynamicJson(Dictionary<string, object> obj, object[] array)
        {
            _object = obj;
            _array = array;
        }

        public static dynamic Parse(string json)
        {
            return Wrap(new JavaScriptSerializer().DeserializeObject(json));
        }

        private static object Wrap(object value)
        {
            if (value is Dictionary<string, object>)
            {
                return new DynamicJson((Dictionary<string, object>)value, null);
            }
            if (value is object[])
            {
                return new DynamicJson(null, (object[])value);
            }
            return value;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            object value = null;
            bool found = _object != null && _object.TryGetValue(binder.Name, out value);
            result = Wrap(value);
            return found;
        }

        public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
        {
            result = null;
            if (_array == null || indexes.Length != 1 || !(indexes[0] is int))
            {
                return false;
            }
            result = Wrap(_array[(int)indexes[0]]);
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (object item in _array ?? new object[0])
            {
                yield return Wrap(item);
            }
        }
    }
}
