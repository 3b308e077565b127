namespace java.util {

	using System.Collections.Generic;

	/**
	 * @brief	Java-style growable list.
	 */
	public class Vector<T> {
		internal List<T> list_ = new List<T>();

		public int Size() {
			return list_.Count;
		}

		public T ElementAt(int index) {
			return list_[index];
		}

		public T FirstElement() {
			return list_[0];
		}

		public void AddElement(T obj) {
			list_.Add(obj);
		}

		public void InsertElementAt(T obj, int index) {
			list_.Insert(index, obj);
		}

		public void RemoveElementAt(int index) {
			list_.RemoveAt(index);
		}

		/**
		 * @brief	Removes the first occurrence of obj.
		 * @return	true if it was found.
		 */
		public bool RemoveElement(T obj) {
			return list_.Remove(obj);
		}

		public void RemoveAllElements() {
			list_.Clear();
		}

		public bool Contains(T obj) {
			return list_.Contains(obj);
		}

		/**
		 * @return	The index of the first occurrence of obj, or -1.
		 */
		public int IndexOf(T obj) {
			return list_.IndexOf(obj);
		}

		/**
		 * @brief	A non-generic Vector holding the same elements (a copy of the list).
		 */
		public static explicit operator Vector(Vector<T> v) {
			Vector ret = new Vector();
			foreach(T obj in v.list_) {
				ret.list_.Add(obj);
			}
			return ret;
		}
	}

	/**
	 * @brief	The non-generic Vector of objects.
	 */
	public class Vector : Vector<object> {
	}
}
