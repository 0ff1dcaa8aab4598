/*
 * Sorts ListViewItem objects by the text of one subitem using string.Compare, with the column and
 * the direction fixed when the comparer is constructed.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

    internal class ListViewItemComparer : IComparer
    {
        // Fields
        private int col;
        [MarshalAs(UnmanagedType.U1)]
        private bool m_bOrderMode;

        // Methods
        public ListViewItemComparer(int column, [MarshalAs(UnmanagedType.U1)] bool bOrderMode)
        {
            this.col = column;
            this.m_bOrderMode = bOrderMode;
        }

        public ListViewItemComparer([MarshalAs(UnmanagedType.U1)] bool bOrderMode)
        {
            this.col = 0;
            this.m_bOrderMode = bOrderMode;
        }

        /// <summary>
        /// Both arguments must be ListViewItem objects that have a subitem at index col. When
        /// m_bOrderMode is false the operands are swapped, so comparing "a" with "b" gives a
        /// negative value in true mode and a positive one in false mode.
        /// </summary>
        public virtual int Compare(object x, object y)
        {
            int num;
            if (this.m_bOrderMode)
            {
                num = string.Compare((x as ListViewItem).SubItems[this.col].Text, (y as ListViewItem).SubItems[this.col].Text);
                
            }
            else
            {
                num = string.Compare((y as ListViewItem).SubItems[this.col].Text, (x as ListViewItem).SubItems[this.col].Text);
              
            }
            return num;
        }
    }
