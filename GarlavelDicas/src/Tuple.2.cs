/*
 * Mutable three-item container. Because it sits in namespace Garlavel, an unqualified Tuple<T1, T2,
 * T3> inside that namespace binds to this class rather than System.Tuple.
 */
using System;

namespace Garlavel
{
    public class Tuple<T1, T2, T3>
    {
        #region Members
        private T1 fItem1;
        private T2 fItem2;
        private T3 fItem3;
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

        public T3 Item3
        {
            get { return fItem3; }
            set { fItem3 = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Assigns through the setters, and items can be replaced afterwards. Equality is by
        /// reference, since no Equals is defined.
        /// </summary>
        public Tuple(T1 item1, T2 item2, T3 item3)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
        }
        #endregion
    }
}
