/*
 * Keeps an ordered, growable list of CategoryItem objects that share one parent item and one
 * owning CategoryList, and sets both links on each item it creates or adds. Reading past the end
 * or raising Count pads the list with new blank items. Lowering Count, Clear, Remove and RemoveAt
 * drop entries, and Clear and RemoveAt also reset the list's selection.
 */
using System.Collections;

#region Using directives

#endregion

namespace DravoTec.WinForms.CategBar
{
	/// <summary>
	/// Summary description for CategoryItems.
	/// </summary>
    /// <exclude/>
    public sealed class CategoryItems : IEnumerable 
	{
        internal ArrayList Entries;

        internal CategoryItem ParentItem;
        internal CategoryList List;

        public CategoryItems() 
		{
            Entries = new ArrayList(4);
		}


        public CategoryItems(CategoryItem dad): this()
        {
			this.ParentItem = dad;
			if (dad != null) 
			{
                List = dad.ParentList;
			}
		}


        public CategoryItems(CategoryList list): this()
        {
            List = list;
		}


        /// <summary>
        /// Grows on demand: with 2 entries, reading this[4] first appends three new items so that
        /// indexes 0 to 4 exist.
        /// </summary>
        public CategoryItem this[int n] 
		{
			get 
			{
                if (Count <= n) EnsureCount(n+1);
                return (CategoryItem)Entries[n];
			}
		}

  
        public int Count 
		{
			get 
			{
                return Entries.Count;
			}
			set 
			{
                int count = Entries.Count;
                // When count equals value, EnsureCount adds nothing; shrinking from 5 to 3 removes
                // the entries at 3 and 4.
                if (count <= value) 
				{
                    EnsureCount(value);
				} 
				else if (count > value) 
				{
                    Entries.RemoveRange(value, count-value);
				}
			}
		}


        public void Clear()
        {
            Entries.Clear();
            List.SelectedIndex = -1;
		}


		public CategoryItem Add()
		{
            CategoryItem item = new CategoryItem(List, this.ParentItem);
            Entries.Add(item);
            return item;
		}


		public void Add(CategoryItem item)
		{
			// Overwrites any earlier list and parent links on the item; an item added twice
			// appears twice.
			item.ParentList = List;
			item.ParentItem = this.ParentItem;
			Entries.Add(item);
		}


        public void Remove(CategoryItem item) 
		{          
			int i = IndexOf(item);
			if (i != -1) RemoveAt(i);
		}


        public void RemoveAt(int index) 
		{
			// unselect
			if (List.SelectedIndex == index) List.SelectedIndex = -1;
            // Only a selection equal to the removed index is cleared.
            Entries.RemoveAt(index);
		}


        /// <summary>
        /// Returns the index of the first item whose Text is equal by string equality, or -1 if
        /// there is none.
        /// </summary>
        public int FindText(string text) 
		{
            int i = 0;
            foreach (CategoryItem item in Entries) 
			{
                if (item.Text == text) {
					return i;
				}
                i++;
			}
            return -1;
		}


        IEnumerator IEnumerable.GetEnumerator() 
		{
            return Entries.GetEnumerator();
		}

        private void EnsureCount(int count) 
		{
            for(int n = Entries.Count;n < count;n++) 
			{
                Entries.Add(new CategoryItem(List, this.ParentItem));
			}
		}

        public int IndexOf(CategoryItem item) {
            return Entries.IndexOf(item);
        }
	}
}
