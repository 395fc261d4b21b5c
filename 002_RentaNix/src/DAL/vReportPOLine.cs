/*
 * Maps rows of dbo.vReportPOLine as read-only records: thirty columns describing one PO line, with
 * item text, quantities as double, money as decimal and flags as one-character strings. No member
 * is marked as a primary key, so the DataContext has no identity to track rows by and can query
 * and materialize them but not insert, update or delete them. The class also raises no change
 * notifications, so its setters only store values on the local object. DataMember orders 1 through
 * 30 fix the serialized member order, and there is no deserialization callback because there is no
 * setup to run.
 */
namespace RentaNix.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vReportPOLine")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class vReportPOLine
    {
        /// <summary>
        /// The field types follow the columns: columns without NOT NULL use nullable value types,
        /// so a missing value reads as null rather than 0 or false.
        /// </summary>
        string _Po;

        int _PoLine;

        string _Mfg;

        string _Item;

        string _ItemDesc;

        System.Nullable<double> _QtyOrd;

        string _UM;

        System.Nullable<decimal> _Price;

        System.Nullable<decimal> _Ext;

        string _CostCode;

        System.Nullable<double> _QtyRcv;

        System.Nullable<decimal> _AmtRcv;

        System.Nullable<double> _QtyOutst;

        System.Nullable<decimal> _AmtOutst;

        System.Nullable<double> _DiscPct;

        string _LineSts;

        string _Taxable;

        string _Override;

        System.Nullable<int> _ExpBatch;

        string _ExpSent;

        string _UserL1;

        string _ItemNotes;

        System.Nullable<int> _ReqLine;

        string _AllowSub;

        System.Nullable<double> _QtyIvc;

        bool _Contract;

        System.Nullable<double> _Division;

        System.Nullable<double> _CostCtr;

        string _Category;

        System.Nullable<double> _QtyRel;

        /// <summary>
        /// LINQ to SQL materializes each row by calling this parameterless constructor and then
        /// filling the fields named in Storage.
        /// </summary>
        public vReportPOLine()
        {
        }

        /// <summary>
        /// Storage="_Po" lets LINQ to SQL write the field directly while loading, bypassing the
        /// setter. Po is required, so every loaded row holds a string of at most 12 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Po", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Po
        {
            get
            {
                return this._Po;
            }
            set
            {
                // Only the local object changes: there are no events and no tracking, so bound
                // views and the DataContext are not informed, and nothing is written back.
                if ((this._Po != value))
                {
                    this._Po = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable int, so it always has a value after loading; a hand-built instance holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoLine", DbType="Int NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int PoLine
        {
            get
            {
                return this._PoLine;
            }
            set
            {
                if ((this._PoLine != value))
                {
                    this._PoLine = value;
                }
            }
        }

        /// <summary>
        /// String columns without CanBeNull allow null, so Mfg is null when the row has no value,
        /// not an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mfg", DbType="VarChar(6)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Mfg
        {
            get
            {
                return this._Mfg;
            }
            set
            {
                if ((this._Mfg != value))
                {
                    this._Mfg = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="VarChar(5)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Item
        {
            get
            {
                return this._Item;
            }
            set
            {
                if ((this._Item != value))
                {
                    this._Item = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemDesc", DbType="VarChar(60)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string ItemDesc
        {
            get
            {
                return this._ItemDesc;
            }
            set
            {
                if ((this._ItemDesc != value))
                {
                    this._ItemDesc = value;
                }
            }
        }

        /// <summary>
        /// Nullable double: null means no value, which is distinct from 0. Lifted arithmetic
        /// propagates null: QtyOrd - QtyRcv gives 6 for 10 and 4, but null when either side is
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyOrd", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<double> QtyOrd
        {
            get
            {
                return this._QtyOrd;
            }
            set
            {
                if ((this._QtyOrd != value))
                {
                    this._QtyOrd = value;
                }
            }
        }

        /// <summary>
        /// Two-character text; null when the row has none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UM", DbType="VarChar(2)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string UM
        {
            get
            {
                return this._UM;
            }
            set
            {
                if ((this._UM != value))
                {
                    this._UM = value;
                }
            }
        }

        /// <summary>
        /// SQL money keeps four decimal places, which decimal holds exactly, so 12.3456 round-trips
        /// unchanged, unlike the Float columns read into double.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<decimal> Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if ((this._Price != value))
                {
                    this._Price = value;
                }
            }
        }

        /// <summary>
        /// Money column read as nullable decimal. The class computes nothing, so this is the stored
        /// value as loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ext", DbType="Money")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<decimal> Ext
        {
            get
            {
                return this._Ext;
            }
            set
            {
                if ((this._Ext != value))
                {
                    this._Ext = value;
                }
            }
        }

        /// <summary>
        /// Optional here, although CostCode is a required key member in Comcost; consumers must
        /// handle null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCode", DbType="VarChar(9)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string CostCode
        {
            get
            {
                return this._CostCode;
            }
            set
            {
                if ((this._CostCode != value))
                {
                    this._CostCode = value;
                }
            }
        }

        /// <summary>
        /// Nullable double, compared and combined under the same lifted-null rules as QtyOrd.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyRcv", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<double> QtyRcv
        {
            get
            {
                return this._QtyRcv;
            }
            set
            {
                if ((this._QtyRcv != value))
                {
                    this._QtyRcv = value;
                }
            }
        }

        /// <summary>
        /// Money read as nullable decimal. Mixing it with the double quantities needs an explicit
        /// cast, because C# defines no implicit conversion between decimal and double.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtRcv", DbType="Money")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<decimal> AmtRcv
        {
            get
            {
                return this._AmtRcv;
            }
            set
            {
                if ((this._AmtRcv != value))
                {
                    this._AmtRcv = value;
                }
            }
        }

        /// <summary>
        /// Nullable double; a missing value stays null rather than being derived by this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyOutst", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<double> QtyOutst
        {
            get
            {
                return this._QtyOutst;
            }
            set
            {
                if ((this._QtyOutst != value))
                {
                    this._QtyOutst = value;
                }
            }
        }

        /// <summary>
        /// Nullable decimal from a money column, exact to four decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtOutst", DbType="Money")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<decimal> AmtOutst
        {
            get
            {
                return this._AmtOutst;
            }
            set
            {
                if ((this._AmtOutst != value))
                {
                    this._AmtOutst = value;
                }
            }
        }

        /// <summary>
        /// Float read as nullable double, with no range enforced by this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscPct", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<double> DiscPct
        {
            get
            {
                return this._DiscPct;
            }
            set
            {
                if ((this._DiscPct != value))
                {
                    this._DiscPct = value;
                }
            }
        }

        /// <summary>
        /// VarChar(1) arrives as a one-character string, not a char, so comparisons must use string
        /// literals; null when the column is empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineSts", DbType="VarChar(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string LineSts
        {
            get
            {
                return this._LineSts;
            }
            set
            {
                if ((this._LineSts != value))
                {
                    this._LineSts = value;
                }
            }
        }

        /// <summary>
        /// Single-character string flag, nullable like the other VarChar(1) columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taxable", DbType="VarChar(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string Taxable
        {
            get
            {
                return this._Taxable;
            }
            set
            {
                if ((this._Taxable != value))
                {
                    this._Taxable = value;
                }
            }
        }

        /// <summary>
        /// Another one-character string that may be null; equality is ordinal and case-sensitive
        /// under string ==.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Override", DbType="VarChar(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string Override
        {
            get
            {
                return this._Override;
            }
            set
            {
                if ((this._Override != value))
                {
                    this._Override = value;
                }
            }
        }

        /// <summary>
        /// Nullable int: unlike PoLine, a row may have no batch number, which reads as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpBatch", DbType="Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public System.Nullable<int> ExpBatch
        {
            get
            {
                return this._ExpBatch;
            }
            set
            {
                if ((this._ExpBatch != value))
                {
                    this._ExpBatch = value;
                }
            }
        }

        /// <summary>
        /// One-character string flag, null when absent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpSent", DbType="VarChar(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string ExpSent
        {
            get
            {
                return this._ExpSent;
            }
            set
            {
                if ((this._ExpSent != value))
                {
                    this._ExpSent = value;
                }
            }
        }

        /// <summary>
        /// Up to eight characters, nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserL1", DbType="VarChar(8)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string UserL1
        {
            get
            {
                return this._UserL1;
            }
            set
            {
                if ((this._UserL1 != value))
                {
                    this._UserL1 = value;
                }
            }
        }

        /// <summary>
        /// The widest text column, up to 2000 characters, loaded in full with every row that is
        /// read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNotes", DbType="VarChar(2000)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string ItemNotes
        {
            get
            {
                return this._ItemNotes;
            }
            set
            {
                if ((this._ItemNotes != value))
                {
                    this._ItemNotes = value;
                }
            }
        }

        /// <summary>
        /// Nullable int, so a line without a value here reads as null, not 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqLine", DbType="Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.Nullable<int> ReqLine
        {
            get
            {
                return this._ReqLine;
            }
            set
            {
                if ((this._ReqLine != value))
                {
                    this._ReqLine = value;
                }
            }
        }

        /// <summary>
        /// One-character nullable string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSub", DbType="VarChar(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string AllowSub
        {
            get
            {
                return this._AllowSub;
            }
            set
            {
                if ((this._AllowSub != value))
                {
                    this._AllowSub = value;
                }
            }
        }

        /// <summary>
        /// Nullable double quantity under the same exact, lifted comparisons as the other Float
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyIvc", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public System.Nullable<double> QtyIvc
        {
            get
            {
                return this._QtyIvc;
            }
            set
            {
                if ((this._QtyIvc != value))
                {
                    this._QtyIvc = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool that is never null after loading, unlike the
        /// VarChar(1) flags, which are strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contract", DbType="Bit NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public bool Contract
        {
            get
            {
                return this._Contract;
            }
            set
            {
                if ((this._Contract != value))
                {
                    this._Contract = value;
                }
            }
        }

        /// <summary>
        /// A Float column read as nullable double. Whole numbers are held exactly, so a stored 12
        /// compares equal to 12.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.Nullable<double> Division
        {
            get
            {
                return this._Division;
            }
            set
            {
                if ((this._Division != value))
                {
                    this._Division = value;
                }
            }
        }

        /// <summary>
        /// Nullable double with the same exact whole-number behaviour as Division.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCtr", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.Nullable<double> CostCtr
        {
            get
            {
                return this._CostCtr;
            }
            set
            {
                if ((this._CostCtr != value))
                {
                    this._CostCtr = value;
                }
            }
        }

        /// <summary>
        /// Two-character nullable string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="VarChar(2)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                if ((this._Category != value))
                {
                    this._Category = value;
                }
            }
        }

        /// <summary>
        /// Last serialized member (Order=30), a nullable double quantity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyRel", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public System.Nullable<double> QtyRel
        {
            get
            {
                return this._QtyRel;
            }
            set
            {
                // With nullable doubles, the lifted != treats null against null as equal, so
                // assigning null over null stores nothing new.
                if ((this._QtyRel != value))
                {
                    this._QtyRel = value;
                }
            }
        }
    }
}
