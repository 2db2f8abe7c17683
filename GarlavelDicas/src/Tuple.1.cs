/*
 * Mutable two-item container. Because it sits in namespace Garlavel, an unqualified Tuple<T1, T2>
 * inside that namespace binds to this class rather than System.Tuple.
 */
using System;

namespace Garlavel
{
    public class Tuple<T1, T2>
    {
        #region Members
        private T1 fItem1;
        private T2 fItem2;
        #endregion

        #region Properties
        public T1 Item1
        {
            get { return fItem1; }
            set { fItem1 = value; }
        }

        public T2 Item2
        {
            get { return fItem2; }
            set { fItem2 = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Assigns through the setters. The class defines no Equals, so two instances compare by
        /// reference.
        /// </summary>
        public Tuple(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }
        #endregion
    }
}
