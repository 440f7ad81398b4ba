using System;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The base of a component's data store: one null flag and one dirty flag per column.
	/// </summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly bool[] m_bNull;
		private readonly bool[] m_bDirty;

		/// <summary>
		/// Creates the flags of the given number of columns, every column null and clean.
		/// </summary>
		protected ComponentData(int columnCount)
		{
			m_bNull = new bool[columnCount];
			m_bDirty = new bool[columnCount];
			SetAllNull();
		}

		/// <summary>
		/// The position of the named column among the flags.
		/// </summary>
		public abstract int GetColumnIndex(string name);

		/// <summary>
		/// Copies the fields of one data store to another.
		/// </summary>
		protected abstract void Copy(T from, T to);

		/// <summary>Marks the column changed.</summary>
		public void SetDirty(string name)
		{
			m_bDirty[GetColumnIndex(name)] = true;
		}

		/// <summary>Marks the column null.</summary>
		public void SetNull(string name)
		{
			m_bNull[GetColumnIndex(name)] = true;
		}

		/// <summary>Marks the column not null.</summary>
		public void SetNotNull(string name)
		{
			m_bNull[GetColumnIndex(name)] = false;
		}

		/// <summary>True when the column was changed.</summary>
		public bool IsDirty(string name)
		{
			return m_bDirty[GetColumnIndex(name)];
		}

		/// <summary>True when the column is null.</summary>
		public bool IsNull(string name)
		{
			return m_bNull[GetColumnIndex(name)];
		}

		/// <summary>Marks every column clean.</summary>
		public void ClearDirty()
		{
			Array.Fill(m_bDirty, false);
		}

		/// <summary>Marks every column null and clean.</summary>
		public void SetAllNull()
		{
			Array.Fill(m_bNull, true);
			ClearDirty();
		}
	}
}
