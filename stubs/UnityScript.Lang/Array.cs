// Stand-in for the UnityScript runtime's Array (UnityScript.Lang), written from the game's calls:
// a list of objects that grows when an index at or past its length is set.
using System.Collections.Generic;

namespace UnityScript.Lang
{
    public class Array
    {
        readonly List<object> items = new List<object>();

        public int length { get { return items.Count; } }

        public object this[int index]
        {
            get { return items[index]; }
            set
            {
                while (items.Count <= index) items.Add(null);
                items[index] = value;
            }
        }

        public int push(object value)
        {
            items.Add(value);
            return items.Count;
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }
    }
}
