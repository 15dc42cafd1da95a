/*
 * Gathers what a grid context-menu click selected and hands it to row handlers. ContextMenuArgs
 * builds up distinct emission IDs, user/emission pairs and orders as rows are added, then
 * GetActiveRowEventArgs packs the pairs, pocket ID, orders and auto-add settings into an
 * ActiveRowEventArgs. UserEmissionPair compares by field values, which is how duplicate selections
 * are skipped. The lists are passed on by reference, so the handler and the ContextMenuArgs share
 * the same list objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.ClientUtils.Utils
{
    public class ContextMenuArgs
    {
        public AddOrderAutoArgs AddOrderAutoArgs { get; set; }
        private List<int> mDistinctEmissionIds;
        private List<UserEmissionPair> mSelectedIds;
        private List<OrderDetails> mOrdersList;
        private UltraDockManager mDockManager;
        private ToolStripItemClickedEventArgs e;
        private UltraGrid mGrid;
        private int PocketId;

        /// <summary>
        /// Hidden so outside code must supply the dock manager and click event through the public
        /// constructor.
        /// </summary>
        private ContextMenuArgs()
        {
        }

        public ContextMenuArgs(UltraDockManager aDockManager, ToolStripItemClickedEventArgs aEventArgs)
        {
            mDockManager = aDockManager;
            e = aEventArgs;
            // Every list starts empty rather than null, and the setters below reject null, so the
            // getters never return null.
            mDistinctEmissionIds = new List<int>();
            mSelectedIds = new List<UserEmissionPair>();
            // Zero means no pocket; HasPocketID on the event args is true only for values above
            // zero.
            this.PocketID = 0;
            mOrdersList = new List<OrderDetails>();
            this.AddOrderAutoArgs = new AddOrderAutoArgs();
        }

        public UltraDockManager DockManager
        { get { return mDockManager; } }

        public int PocketID
        {
            get { return PocketId; }
            set
            {
                PocketId = value;
            }
        }

        public ToolStripItemClickedEventArgs ItemClickedEventArgs
        { get { return e; } }


        public UltraGrid UltraGrid
        {
            get { return mGrid; }
            set
            {
                mGrid = value;
            }
        }

        public List<int> EmissionIds
        {
            get { return mDistinctEmissionIds; }
            // Assigning null is ignored and the current list stays in place.
            set { if (value != null) mDistinctEmissionIds = value; }
        }
        public List<UserEmissionPair> SelectedIds
        {
            get { return mSelectedIds; }
            set { if (value != null) mSelectedIds = value; }
        }

        public List<OrderDetails> OrdersList
        {
            get { return mOrdersList; }
            set { if (value != null) mOrdersList = value; }
        }

        public void AddEmission(int aEmissionID)
        {
            // Linear Contains check keeps the list distinct, at the cost of a scan on each add.
            if (!mDistinctEmissionIds.Contains(aEmissionID))
                mDistinctEmissionIds.Add(aEmissionID);
        }

        /// <summary>
        /// A null ID becomes -1 in the pair, and only a present emission ID reaches EmissionIds.
        /// For example, (null, 5) adds 5 to EmissionIds and the pair (-1, 5), while (3, null) adds
        /// only the pair (3, -1).
        /// </summary>
        public void AddUserEmissionPair(int? aUserID, int? aEmissionID)
        {
            if (aEmissionID.HasValue) AddEmission(aEmissionID.Value);
            UserEmissionPair pair = new UserEmissionPair(aUserID.HasValue ? aUserID.Value : -1, aEmissionID.HasValue ? aEmissionID.Value : -1);
            // Contains uses the struct's Equals override, so a pair equal in both fields is
            // skipped.
            if (!mSelectedIds.Contains(pair))
                mSelectedIds.Add(pair);
        }

        public void AddOrder(OrderDetails Order)
        {
            // Unlike the other add methods, this does not check for duplicates or null.
            mOrdersList.Add(Order);
        }

        public ActiveRowEventArgs GetActiveRowEventArgs()
        {
            // EmissionIds is not passed on, so it stays null in the result. The object initializer
            // runs after the constructor and replaces the default AddOrderAutoArgs with this
            // instance's own.
            return new ActiveRowEventArgs(SelectedIds, PocketID, OrdersList){AddOrderAutoArgs = AddOrderAutoArgs};
        }
    }

    /// <summary>
    /// class serves to transmit multi list arguments when firing grid Active Row Change event
    /// </summary>
    public class ActiveRowEventArgs : EventArgs
    {
        public AddOrderAutoArgs AddOrderAutoArgs { get; set; }
        private List<UserEmissionPair> mIds;
        private int mPocketId;
        private List<OrderDetails> mOrdersList;
        private bool mEditOrders;
        /// <summary>
        /// Public field that stays null unless the List&lt;int&gt; constructor sets it.
        /// </summary>
        public List<int> EmissionIds;
        public int EmissionId { get; set; }

        /// <summary>
        /// Every other constructor chains here first, so the pair and order lists start non-null
        /// and the pocket starts at zero.
        /// </summary>
        public ActiveRowEventArgs()
        {
            mIds = new List<UserEmissionPair>();
            mPocketId = 0;
            mOrdersList = new List<OrderDetails>();
            AddOrderAutoArgs = new AddOrderAutoArgs();
            mEditOrders = false;
        }

        public ActiveRowEventArgs(List<OrderDetails> OrdersList)
            : this()
        {
            // Stores the caller's list as is; a null argument leaves ActiveOrdersData null.
            mOrdersList = OrdersList;
        }

        public ActiveRowEventArgs(int aUserId, int aEmissionId, int aPocketId)
            : this()
        {
            // Builds a one-element selection from a single user and emission.
            mIds.Add(new UserEmissionPair(aUserId, aEmissionId));
            mPocketId = aPocketId;
        }

        public ActiveRowEventArgs(List<UserEmissionPair> aList, int aPocketId)
            : this()
        {
            // Keeps the caller's list instead of copying it, so later changes to that list show
            // through ActiveRowData.
            mIds = aList;
            mPocketId = aPocketId;
        }

        public ActiveRowEventArgs(List<int> emissionIds)
            : this()
        { 
            EmissionIds = emissionIds;
        }

        /// <summary>
        /// Chains through the list-and-pocket constructor, which in turn runs the parameterless
        /// one, before it sets the orders.
        /// </summary>
        public ActiveRowEventArgs(List<UserEmissionPair> aList, int aPocketId, List<OrderDetails> aOrdersList)
            : this(aList, aPocketId)
        {
            mOrdersList = aOrdersList;
        }

        public List<UserEmissionPair> ActiveRowData
        {
            get
            {
                return mIds;
            }
        }

        public List<OrderDetails> ActiveOrdersData
        {
            get
            {
                return mOrdersList;
            }
        }

        public bool EditOrders
        {
            get
            {
                return mEditOrders;
            }
            set
            {
                mEditOrders = value;
            }
        }

        public int PocketID
        {
            get
            {
                return mPocketId;
            }
        }

        public bool HasPocketID
        {
            get
            {
                // Zero and negative pocket IDs both count as no pocket.
                return mPocketId > 0;
            }
        }
    }

    /// <summary>
    /// Struct used to store UserID-EmissionID pair.
    /// </summary>
    public struct UserEmissionPair
    {
        public int UserID;
        public int EmissionID;
        public UserEmissionPair(int aUserID, int aEmissionID)
        {
            UserID = aUserID;
            EmissionID = aEmissionID;
        }
        /// <summary>
        /// Two pairs are equal when both UserID and EmissionID match.
        /// </summary>
        public static bool operator ==(UserEmissionPair x, UserEmissionPair y)
        {
            return x.UserID == y.UserID && x.EmissionID == y.EmissionID;
        }
        public static bool operator !=(UserEmissionPair x, UserEmissionPair y)
        {
            return !(x == y);
        }

        public override bool Equals(object o)
        {
            // Any object that is not a UserEmissionPair, including null, compares unequal.
            return o is UserEmissionPair && this == (UserEmissionPair)o;
        }

        public override int GetHashCode()
        {
            // Uses ValueType's hash, which comes from the field values, so equal pairs hash alike.
            return base.GetHashCode();
        }
    }
}
