/*
 * Mutable six-item container. Because it sits in namespace Garlavel, an unqualified Tuple with six
 * type arguments inside that namespace binds to this class rather than System.Tuple.
 */
using System;

namespace Garlavel
{
    public class Tuple<T1, T2, T3, T4, T5, T6>
    {
        #region Members
        private T1 fItem1;
        private T2 fItem2;
        private T3 fItem3;
        private T4 fItem4;
        private T5 fItem5;
        private T6 fItem6;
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

        public T4 Item4
        {
            get { return fItem4; }
            set { fItem4 = value; }
        }

        public T5 Item5
        {
            get { return fItem5; }
            set { fItem5 = value; }
        }

        public T6 Item6
        {
            get { return fItem6; }
            set { fItem6 = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves all six items at their default values, null for reference types and zero for
        /// numbers. They can be set one by one afterwards, since every property has a public
        /// setter.
        /// </summary>
        public Tuple()
        {
        }

        /// <summary>
        /// Assigns through the setters. The class defines no Equals, so two instances with equal
        /// items are still different objects.
        /// </summary>
        public Tuple(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
            Item4 = item4;
            Item5 = item5;
            Item6 = item6;
        }
        #endregion
    }
}
