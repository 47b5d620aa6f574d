/*
 * Maps one row of the dbo.t_quoted_value table to an object for LINQ to SQL. The row holds bid,
 * offer, mid, yield, score, flag, override and audit columns, each as a nullable private field
 * behind a public property. Each setter compares the new value with the stored one and, only when
 * they differ, raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property's name. LINQ to SQL fills the fields through the Storage names when it loads a row, so
 * loading raises no events. Later edits go through the setters, which is how a DataContext learns
 * the object needs an UPDATE. Every setter calls the two notification methods at the end of the
 * class.
 */
namespace BusinessApplication1.Web
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Binds the type to the t_quoted_value table in the dbo schema. Each Column attribute below
    /// names its backing field in Storage, so LINQ to SQL reads and writes that field directly,
    /// bypassing the setter and its notifications.
    /// </summary>
    [Table(Name="dbo.t_quoted_value")]
    public class t_quoted_value : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance and every property, this carries an empty name, so subscribers
        /// learn only that something on this object is about to change, not which property. LINQ to
        /// SQL's change tracker needs no more than that: on the first such event it keeps a copy of
        /// the object's original values.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// _type, _price_identifier_type and _missingBidMidOfferCalculated back NOT NULL columns
        /// but start as null, because the constructor assigns nothing. Each must be given a value
        /// before the object is inserted.
        /// </summary>
        private string _type;
        /// <summary>
        /// Stays 0 on a new object until the database assigns the identity value on insert and LINQ
        /// to SQL copies it back.
        /// </summary>
        private decimal _id;
        private decimal? _average_bid;
        private decimal? _average_offer;
        private string _back_office_book;
        private decimal? _bid;
        private decimal? _bval_bid_score;
        private decimal? _bval_mid_score;
        private decimal? _bval_offer_score;
        private string _comment;
        private string _entered_by;
        private decimal? _eod_offer_price;
        /// <summary>
        /// TinyInt columns map to byte?, so each such field holds null or a value from 0 to 255.
        /// Nothing in this class limits them to 0 and 1, and reading them as true or false is left
        /// to callers.
        /// </summary>
        private byte? _is_excluded;
        private decimal? _hi_bid;
        private decimal? _hi_offer;
        private string _is_clean;
        private byte? _is_outlier;
        /// <summary>
        /// Backs a SQL datetime column. Its range starts in 1753 and its times are stored in steps
        /// of about 3 ms, so default(DateTime) does not fit, and a value read back can differ by a
        /// few milliseconds from the one written.
        /// </summary>
        private DateTime? _last_updated;
        private decimal? _lo_bid;
        private decimal? _lo_offer;
        private decimal? _margin;
        private decimal? _mid;
        private decimal? _number_of_bids;
        private decimal? _number_of_contributors;
        private decimal? _number_of_mids;
        private decimal? _number_of_offers;
        private decimal? _offer;
        private byte? _is_overridden;
        private string _overridden_attachment;
        private string _overridden_comment;
        private decimal? _overridden_factor;
        private string _overridden_verification_result;
        private string _overridden_verification_type;
        private DateTime? _price_date;
        private string _price_identifier_type;
        private decimal? _price;
        private string _pricing_source;
        private string _sent_by;
        private string _source_region;
        private string _sourceTypeIndicator;
        private DateTime? _timestamp;
        private byte? _user_defined;
        private decimal? _highYield;
        private decimal? _loYield;
        private decimal? _midYield;
        private int? _currencyCode;
        /// <summary>
        /// Held as decimal? though the column is Decimal(19,0), which keeps no digits after the
        /// point; up to 19 whole-number digits fit.
        /// </summary>
        private decimal? _quoted_value_attachment_id;
        private string _region_name;
        private decimal? _security_id;
        private string _price_source_name;
        private byte? _is_bid_excluded;
        private byte? _is_mid_excluded;
        private byte? _is_offer_excluded;
        private string _Exclusion_Reason;
        private string _missingBidMidOfferCalculated;
        private decimal? _derivedBid;
        private decimal? _derivedMid;
        private decimal? _derivedOffer;
        private decimal? _boSpread;
        private byte? _is_bid_outlier;
        private byte? _is_mid_outlier;
        private byte? _is_offer_outlier;
        private byte? _is_excluded_by_system;

        /// <summary>
        /// Leaves every field at its default: strings and nullable fields null, id 0. LINQ to SQL
        /// uses this parameterless constructor when it builds an object from a row, then writes the
        /// fields through Storage.
        /// </summary>
        public t_quoted_value()
        {
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column is not nullable, and the column is at most
        /// 31 characters. The setter still accepts null and any length; neither is checked in this
        /// class.
        /// </summary>
        [Column(Storage="_type", DbType="VarChar(31) NOT NULL", CanBeNull=false)]
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                // String != compares content ordinally and case-sensitively. Changing "abc" to
                // "ABC" raises both events; assigning an equal string held in a different instance
                // raises nothing. null and an empty string count as different.
                if (this._type != value)
                {
                    // Must run before the field is written, because LINQ to SQL copies the
                    // original values when it sees this event. If the field were written first,
                    // that copy would already hold the new value and the row would not be seen as
                    // changed.
                    this.SendPropertyChanging();
                    this._type = value;
                    // The literal must match the property's name exactly. Data bindings and any
                    // listener that filters by name key on this string.
                    this.SendPropertyChanged("type");
                }
            }
        }

        /// <summary>
        /// IDENTITY with IsDbGenerated means LINQ to SQL leaves this column out of the INSERT, and
        /// AutoSync.OnInsert makes it read the generated value back into _id afterwards. Example: a
        /// new object reads id 0; once its insert is submitted, id holds the number the database
        /// assigned.
        /// </summary>
        [Column(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Decimal(19,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public decimal id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Decimal equality is by value, not by scale: setting 5.00 when the field holds 5
                // counts as equal and raises nothing.
                if (this._id != value)
                {
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// Decimal(19,6) allows 19 digits in all, 6 after the point, leaving 13 before it. A value
        /// must therefore be below 10^13 in size, for example 1234567890123.123456. C# decimal can
        /// hold more digits than that, and the setter neither trims nor checks them.
        /// </summary>
        [Column(Storage="_average_bid", DbType="Decimal(19,6)")]
        public decimal? average_bid
        {
            get
            {
                return this._average_bid;
            }
            set
            {
                // A change is detected when the underlying values differ or when only one side is
                // null. This keeps null and zero distinct: for old null and new 0, only one side
                // has a value, so the change is still raised and saved. The same test guards every
                // nullable decimal, byte and int setter below.
                if (this._average_bid != value)
                {
                    this.SendPropertyChanging();
                    this._average_bid = value;
                    this.SendPropertyChanged("average_bid");
                }
            }
        }

        [Column(Storage="_average_offer", DbType="Decimal(19,6)")]
        public decimal? average_offer
        {
            get
            {
                return this._average_offer;
            }
            set
            {
                // Nullable decimal equality lifts the by-value test: old 1.50 and new 1.5 are
                // equal, so no events fire and the object is not marked as changed by this
                // assignment.
                if (this._average_offer != value)
                {
                    this.SendPropertyChanging();
                    this._average_offer = value;
                    this.SendPropertyChanged("average_offer");
                }
            }
        }

        /// <summary>
        /// VarChar(255) is a non-Unicode column of at most 255 characters. The setter passes any
        /// string through, so neither the length nor the characters are checked here.
        /// </summary>
        [Column(Storage="_back_office_book", DbType="VarChar(255)")]
        public string back_office_book
        {
            get
            {
                return this._back_office_book;
            }
            set
            {
                if (this._back_office_book != value)
                {
                    this.SendPropertyChanging();
                    this._back_office_book = value;
                    this.SendPropertyChanged("back_office_book");
                }
            }
        }

        /// <summary>
        /// Kept separate from average_bid, hi_bid, lo_bid and derivedBid. This class computes none
        /// of them from another, so each holds only what was last assigned or loaded.
        /// </summary>
        [Column(Storage="_bid", DbType="Decimal(19,6)")]
        public decimal? bid
        {
            get
            {
                return this._bid;
            }
            set
            {
                if (this._bid != value)
                {
                    this.SendPropertyChanging();
                    this._bid = value;
                    this.SendPropertyChanged("bid");
                }
            }
        }

        /// <summary>
        /// Decimal(19,2) keeps two places after the point. A score such as 87.456 has more scale
        /// than the column stores, and nothing here rounds it before submission.
        /// </summary>
        [Column(Storage="_bval_bid_score", DbType="Decimal(19,2)")]
        public decimal? bval_bid_score
        {
            get
            {
                return this._bval_bid_score;
            }
            set
            {
                if (this._bval_bid_score != value)
                {
                    this.SendPropertyChanging();
                    this._bval_bid_score = value;
                    this.SendPropertyChanged("bval_bid_score");
                }
            }
        }

        [Column(Storage="_bval_mid_score", DbType="Decimal(19,2)")]
        public decimal? bval_mid_score
        {
            get
            {
                return this._bval_mid_score;
            }
            set
            {
                if (this._bval_mid_score != value)
                {
                    this.SendPropertyChanging();
                    this._bval_mid_score = value;
                    this.SendPropertyChanged("bval_mid_score");
                }
            }
        }

        [Column(Storage="_bval_offer_score", DbType="Decimal(19,2)")]
        public decimal? bval_offer_score
        {
            get
            {
                return this._bval_offer_score;
            }
            set
            {
                if (this._bval_offer_score != value)
                {
                    this.SendPropertyChanging();
                    this._bval_offer_score = value;
                    this.SendPropertyChanged("bval_offer_score");
                }
            }
        }

        /// <summary>
        /// A free-text column distinct from overridden_comment; the two are never synchronised
        /// here.
        /// </summary>
        [Column(Storage="_comment", DbType="VarChar(255)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if (this._comment != value)
                {
                    this.SendPropertyChanging();
                    this._comment = value;
                    this.SendPropertyChanged("comment");
                }
            }
        }

        [Column(Storage="_entered_by", DbType="VarChar(255)")]
        public string entered_by
        {
            get
            {
                return this._entered_by;
            }
            set
            {
                if (this._entered_by != value)
                {
                    this.SendPropertyChanging();
                    this._entered_by = value;
                    this.SendPropertyChanged("entered_by");
                }
            }
        }

        [Column(Storage="_eod_offer_price", DbType="Decimal(19,6)")]
        public decimal? eod_offer_price
        {
            get
            {
                return this._eod_offer_price;
            }
            set
            {
                if (this._eod_offer_price != value)
                {
                    this.SendPropertyChanging();
                    this._eod_offer_price = value;
                    this.SendPropertyChanged("eod_offer_price");
                }
            }
        }

        /// <summary>
        /// One of several separate exclusion columns, alongside is_bid_excluded, is_mid_excluded,
        /// is_offer_excluded and is_excluded_by_system. Setting this one never changes another, and
        /// Exclusion_Reason is not set here.
        /// </summary>
        [Column(Storage="_is_excluded", DbType="TinyInt")]
        public byte? is_excluded
        {
            get
            {
                return this._is_excluded;
            }
            set
            {
                if (this._is_excluded != value)
                {
                    this.SendPropertyChanging();
                    this._is_excluded = value;
                    this.SendPropertyChanged("is_excluded");
                }
            }
        }

        [Column(Storage="_hi_bid", DbType="Decimal(19,6)")]
        public decimal? hi_bid
        {
            get
            {
                return this._hi_bid;
            }
            set
            {
                if (this._hi_bid != value)
                {
                    this.SendPropertyChanging();
                    this._hi_bid = value;
                    this.SendPropertyChanged("hi_bid");
                }
            }
        }

        [Column(Storage="_hi_offer", DbType="Decimal(19,6)")]
        public decimal? hi_offer
        {
            get
            {
                return this._hi_offer;
            }
            set
            {
                if (this._hi_offer != value)
                {
                    this.SendPropertyChanging();
                    this._hi_offer = value;
                    this.SendPropertyChanged("hi_offer");
                }
            }
        }

        /// <summary>
        /// Despite the is_ prefix this is a VarChar(255) string, not a TinyInt. It compares as
        /// text, and any string, including null, is accepted.
        /// </summary>
        [Column(Storage="_is_clean", DbType="VarChar(255)")]
        public string is_clean
        {
            get
            {
                return this._is_clean;
            }
            set
            {
                if (this._is_clean != value)
                {
                    this.SendPropertyChanging();
                    this._is_clean = value;
                    this.SendPropertyChanged("is_clean");
                }
            }
        }

        /// <summary>
        /// A separate column from the per-side is_bid_outlier, is_mid_outlier and is_offer_outlier
        /// flags. No setter in this class derives one from the others.
        /// </summary>
        [Column(Storage="_is_outlier", DbType="TinyInt")]
        public byte? is_outlier
        {
            get
            {
                return this._is_outlier;
            }
            set
            {
                if (this._is_outlier != value)
                {
                    this.SendPropertyChanging();
                    this._is_outlier = value;
                    this.SendPropertyChanged("is_outlier");
                }
            }
        }

        [Column(Storage="_last_updated", DbType="DateTime")]
        public DateTime? last_updated
        {
            get
            {
                return this._last_updated;
            }
            set
            {
                // As in the decimal setters, a change is raised when exactly one side is null, or
                // when both have values that differ. Two
                // nulls, or two equal DateTimes, raise nothing. DateTime equality compares ticks
                // only, so two values that differ only in Kind count as equal.
                if (this._last_updated != value)
                {
                    this.SendPropertyChanging();
                    this._last_updated = value;
                    this.SendPropertyChanged("last_updated");
                }
            }
        }

        /// <summary>
        /// Like hi_bid and lo_offer, this is stored as given. The class does not check that lo_bid
        /// is at most hi_bid.
        /// </summary>
        [Column(Storage="_lo_bid", DbType="Decimal(19,6)")]
        public decimal? lo_bid
        {
            get
            {
                return this._lo_bid;
            }
            set
            {
                if (this._lo_bid != value)
                {
                    this.SendPropertyChanging();
                    this._lo_bid = value;
                    this.SendPropertyChanged("lo_bid");
                }
            }
        }

        [Column(Storage="_lo_offer", DbType="Decimal(19,6)")]
        public decimal? lo_offer
        {
            get
            {
                return this._lo_offer;
            }
            set
            {
                if (this._lo_offer != value)
                {
                    this.SendPropertyChanging();
                    this._lo_offer = value;
                    this.SendPropertyChanged("lo_offer");
                }
            }
        }

        [Column(Storage="_margin", DbType="Decimal(19,6)")]
        public decimal? margin
        {
            get
            {
                return this._margin;
            }
            set
            {
                if (this._margin != value)
                {
                    this.SendPropertyChanging();
                    this._margin = value;
                    this.SendPropertyChanged("margin");
                }
            }
        }

        [Column(Storage="_mid", DbType="Decimal(19,6)")]
        public decimal? mid
        {
            get
            {
                return this._mid;
            }
            set
            {
                if (this._mid != value)
                {
                    this.SendPropertyChanging();
                    this._mid = value;
                    this.SendPropertyChanged("mid");
                }
            }
        }

        /// <summary>
        /// Counts are stored as Decimal(19,2), not an integer type. A fractional value such as 2.5
        /// is accepted by both the setter and the column.
        /// </summary>
        [Column(Storage="_number_of_bids", DbType="Decimal(19,2)")]
        public decimal? number_of_bids
        {
            get
            {
                return this._number_of_bids;
            }
            set
            {
                if (this._number_of_bids != value)
                {
                    this.SendPropertyChanging();
                    this._number_of_bids = value;
                    this.SendPropertyChanged("number_of_bids");
                }
            }
        }

        [Column(Storage="_number_of_contributors", DbType="Decimal(19,2)")]
        public decimal? number_of_contributors
        {
            get
            {
                return this._number_of_contributors;
            }
            set
            {
                if (this._number_of_contributors != value)
                {
                    this.SendPropertyChanging();
                    this._number_of_contributors = value;
                    this.SendPropertyChanged("number_of_contributors");
                }
            }
        }

        [Column(Storage="_number_of_mids", DbType="Decimal(19,2)")]
        public decimal? number_of_mids
        {
            get
            {
                return this._number_of_mids;
            }
            set
            {
                if (this._number_of_mids != value)
                {
                    this.SendPropertyChanging();
                    this._number_of_mids = value;
                    this.SendPropertyChanged("number_of_mids");
                }
            }
        }

        [Column(Storage="_number_of_offers", DbType="Decimal(19,2)")]
        public decimal? number_of_offers
        {
            get
            {
                return this._number_of_offers;
            }
            set
            {
                if (this._number_of_offers != value)
                {
                    this.SendPropertyChanging();
                    this._number_of_offers = value;
                    this.SendPropertyChanged("number_of_offers");
                }
            }
        }

        /// <summary>
        /// Stored independently of bid and mid, and boSpread is not updated when this changes.
        /// </summary>
        [Column(Storage="_offer", DbType="Decimal(19,6)")]
        public decimal? offer
        {
            get
            {
                return this._offer;
            }
            set
            {
                if (this._offer != value)
                {
                    this.SendPropertyChanging();
                    this._offer = value;
                    this.SendPropertyChanged("offer");
                }
            }
        }

        /// <summary>
        /// The override columns are independent of each other: is_overridden,
        /// overridden_attachment, overridden_comment, overridden_factor,
        /// overridden_verification_result and overridden_verification_type. Setting this flag
        /// neither fills nor clears the rest.
        /// </summary>
        [Column(Storage="_is_overridden", DbType="TinyInt")]
        public byte? is_overridden
        {
            get
            {
                return this._is_overridden;
            }
            set
            {
                if (this._is_overridden != value)
                {
                    this.SendPropertyChanging();
                    this._is_overridden = value;
                    this.SendPropertyChanged("is_overridden");
                }
            }
        }

        [Column(Storage="_overridden_attachment", DbType="VarChar(255)")]
        public string overridden_attachment
        {
            get
            {
                return this._overridden_attachment;
            }
            set
            {
                if (this._overridden_attachment != value)
                {
                    this.SendPropertyChanging();
                    this._overridden_attachment = value;
                    this.SendPropertyChanged("overridden_attachment");
                }
            }
        }

        [Column(Storage="_overridden_comment", DbType="VarChar(255)")]
        public string overridden_comment
        {
            get
            {
                return this._overridden_comment;
            }
            set
            {
                if (this._overridden_comment != value)
                {
                    this.SendPropertyChanging();
                    this._overridden_comment = value;
                    this.SendPropertyChanged("overridden_comment");
                }
            }
        }

        /// <summary>
        /// A nullable factor at scale 6. It is not applied to price or any other field anywhere in
        /// this class.
        /// </summary>
        [Column(Storage="_overridden_factor", DbType="Decimal(19,6)")]
        public decimal? overridden_factor
        {
            get
            {
                return this._overridden_factor;
            }
            set
            {
                if (this._overridden_factor != value)
                {
                    this.SendPropertyChanging();
                    this._overridden_factor = value;
                    this.SendPropertyChanged("overridden_factor");
                }
            }
        }

        [Column(Storage="_overridden_verification_result", DbType="VarChar(255)")]
        public string overridden_verification_result
        {
            get
            {
                return this._overridden_verification_result;
            }
            set
            {
                if (this._overridden_verification_result != value)
                {
                    this.SendPropertyChanging();
                    this._overridden_verification_result = value;
                    this.SendPropertyChanged("overridden_verification_result");
                }
            }
        }

        [Column(Storage="_overridden_verification_type", DbType="VarChar(255)")]
        public string overridden_verification_type
        {
            get
            {
                return this._overridden_verification_type;
            }
            set
            {
                if (this._overridden_verification_type != value)
                {
                    this.SendPropertyChanging();
                    this._overridden_verification_type = value;
                    this.SendPropertyChanged("overridden_verification_type");
                }
            }
        }

        /// <summary>
        /// Same datetime range and step as _last_updated. A time of day set here is kept by the
        /// column, not cut to the date.
        /// </summary>
        [Column(Storage="_price_date", DbType="DateTime")]
        public DateTime? price_date
        {
            get
            {
                return this._price_date;
            }
            set
            {
                if (this._price_date != value)
                {
                    this.SendPropertyChanging();
                    this._price_date = value;
                    this.SendPropertyChanged("price_date");
                }
            }
        }

        /// <summary>
        /// Another NOT NULL column with CanBeNull=false, up to 255 characters. Like type, it reads
        /// null on a new object until assigned.
        /// </summary>
        [Column(Storage="_price_identifier_type", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string price_identifier_type
        {
            get
            {
                return this._price_identifier_type;
            }
            set
            {
                if (this._price_identifier_type != value)
                {
                    this.SendPropertyChanging();
                    this._price_identifier_type = value;
                    this.SendPropertyChanged("price_identifier_type");
                }
            }
        }

        /// <summary>
        /// Stored as given, independent of bid, mid, offer and the derived values.
        /// </summary>
        [Column(Storage="_price", DbType="Decimal(19,6)")]
        public decimal? price
        {
            get
            {
                return this._price;
            }
            set
            {
                if (this._price != value)
                {
                    this.SendPropertyChanging();
                    this._price = value;
                    this.SendPropertyChanged("price");
                }
            }
        }

        [Column(Storage="_pricing_source", DbType="VarChar(255)")]
        public string pricing_source
        {
            get
            {
                return this._pricing_source;
            }
            set
            {
                if (this._pricing_source != value)
                {
                    this.SendPropertyChanging();
                    this._pricing_source = value;
                    this.SendPropertyChanged("pricing_source");
                }
            }
        }

        [Column(Storage="_sent_by", DbType="VarChar(255)")]
        public string sent_by
        {
            get
            {
                return this._sent_by;
            }
            set
            {
                if (this._sent_by != value)
                {
                    this.SendPropertyChanging();
                    this._sent_by = value;
                    this.SendPropertyChanged("sent_by");
                }
            }
        }

        [Column(Storage="_source_region", DbType="VarChar(255)")]
        public string source_region
        {
            get
            {
                return this._source_region;
            }
            set
            {
                if (this._source_region != value)
                {
                    this.SendPropertyChanging();
                    this._source_region = value;
                    this.SendPropertyChanged("source_region");
                }
            }
        }

        [Column(Storage="_sourceTypeIndicator", DbType="VarChar(255)")]
        public string sourceTypeIndicator
        {
            get
            {
                return this._sourceTypeIndicator;
            }
            set
            {
                if (this._sourceTypeIndicator != value)
                {
                    this.SendPropertyChanging();
                    this._sourceTypeIndicator = value;
                    this.SendPropertyChanged("sourceTypeIndicator");
                }
            }
        }

        /// <summary>
        /// An ordinary nullable datetime column, not a row version. It has no IsVersion or
        /// UpdateCheck setting here, so LINQ to SQL treats it like any other column, and this class
        /// never sets it itself.
        /// </summary>
        [Column(Storage="_timestamp", DbType="DateTime")]
        public DateTime? timestamp
        {
            get
            {
                return this._timestamp;
            }
            set
            {
                if (this._timestamp != value)
                {
                    this.SendPropertyChanging();
                    this._timestamp = value;
                    this.SendPropertyChanged("timestamp");
                }
            }
        }

        /// <summary>
        /// TinyInt like the is_ flags; any byte value from 0 to 255, or null, is accepted.
        /// </summary>
        [Column(Storage="_user_defined", DbType="TinyInt")]
        public byte? user_defined
        {
            get
            {
                return this._user_defined;
            }
            set
            {
                if (this._user_defined != value)
                {
                    this.SendPropertyChanging();
                    this._user_defined = value;
                    this.SendPropertyChanged("user_defined");
                }
            }
        }

        /// <summary>
        /// The three yield columns use the same Decimal(19,6) scale as the prices. No ordering
        /// between highYield, midYield and loYield is enforced here.
        /// </summary>
        [Column(Storage="_highYield", DbType="Decimal(19,6)")]
        public decimal? highYield
        {
            get
            {
                return this._highYield;
            }
            set
            {
                if (this._highYield != value)
                {
                    this.SendPropertyChanging();
                    this._highYield = value;
                    this.SendPropertyChanged("highYield");
                }
            }
        }

        [Column(Storage="_loYield", DbType="Decimal(19,6)")]
        public decimal? loYield
        {
            get
            {
                return this._loYield;
            }
            set
            {
                if (this._loYield != value)
                {
                    this.SendPropertyChanging();
                    this._loYield = value;
                    this.SendPropertyChanged("loYield");
                }
            }
        }

        [Column(Storage="_midYield", DbType="Decimal(19,6)")]
        public decimal? midYield
        {
            get
            {
                return this._midYield;
            }
            set
            {
                if (this._midYield != value)
                {
                    this.SendPropertyChanging();
                    this._midYield = value;
                    this.SendPropertyChanged("midYield");
                }
            }
        }

        /// <summary>
        /// The only Int column. Its range equals that of C# int, so every value the setter accepts
        /// fits the column.
        /// </summary>
        [Column(Storage="_currencyCode", DbType="Int")]
        public int? currencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if (this._currencyCode != value)
                {
                    this.SendPropertyChanging();
                    this._currencyCode = value;
                    this.SendPropertyChanged("currencyCode");
                }
            }
        }

        [Column(Storage="_quoted_value_attachment_id", DbType="Decimal(19,0)")]
        public decimal? quoted_value_attachment_id
        {
            get
            {
                return this._quoted_value_attachment_id;
            }
            set
            {
                if (this._quoted_value_attachment_id != value)
                {
                    this.SendPropertyChanging();
                    this._quoted_value_attachment_id = value;
                    this.SendPropertyChanged("quoted_value_attachment_id");
                }
            }
        }

        [Column(Storage="_region_name", DbType="VarChar(255)")]
        public string region_name
        {
            get
            {
                return this._region_name;
            }
            set
            {
                if (this._region_name != value)
                {
                    this.SendPropertyChanging();
                    this._region_name = value;
                    this.SendPropertyChanged("region_name");
                }
            }
        }

        /// <summary>
        /// Decimal(19,0), so only whole numbers up to 19 digits fit. The property exposes no
        /// navigation to a related row.
        /// </summary>
        [Column(Storage="_security_id", DbType="Decimal(19,0)")]
        public decimal? security_id
        {
            get
            {
                return this._security_id;
            }
            set
            {
                if (this._security_id != value)
                {
                    this.SendPropertyChanging();
                    this._security_id = value;
                    this.SendPropertyChanged("security_id");
                }
            }
        }

        [Column(Storage="_price_source_name", DbType="VarChar(255)")]
        public string price_source_name
        {
            get
            {
                return this._price_source_name;
            }
            set
            {
                if (this._price_source_name != value)
                {
                    this.SendPropertyChanging();
                    this._price_source_name = value;
                    this.SendPropertyChanged("price_source_name");
                }
            }
        }

        /// <summary>
        /// Per-side exclusion flag. It is stored apart from is_excluded, and changing it leaves
        /// that column as it was.
        /// </summary>
        [Column(Storage="_is_bid_excluded", DbType="TinyInt")]
        public byte? is_bid_excluded
        {
            get
            {
                return this._is_bid_excluded;
            }
            set
            {
                if (this._is_bid_excluded != value)
                {
                    this.SendPropertyChanging();
                    this._is_bid_excluded = value;
                    this.SendPropertyChanged("is_bid_excluded");
                }
            }
        }

        [Column(Storage="_is_mid_excluded", DbType="TinyInt")]
        public byte? is_mid_excluded
        {
            get
            {
                return this._is_mid_excluded;
            }
            set
            {
                if (this._is_mid_excluded != value)
                {
                    this.SendPropertyChanging();
                    this._is_mid_excluded = value;
                    this.SendPropertyChanged("is_mid_excluded");
                }
            }
        }

        [Column(Storage="_is_offer_excluded", DbType="TinyInt")]
        public byte? is_offer_excluded
        {
            get
            {
                return this._is_offer_excluded;
            }
            set
            {
                if (this._is_offer_excluded != value)
                {
                    this.SendPropertyChanging();
                    this._is_offer_excluded = value;
                    this.SendPropertyChanged("is_offer_excluded");
                }
            }
        }

        /// <summary>
        /// The property keeps its capitalised name, and that same spelling is the string passed
        /// with PropertyChanged.
        /// </summary>
        [Column(Storage="_Exclusion_Reason", DbType="VarChar(255)")]
        public string Exclusion_Reason
        {
            get
            {
                return this._Exclusion_Reason;
            }
            set
            {
                if (this._Exclusion_Reason != value)
                {
                    this.SendPropertyChanging();
                    this._Exclusion_Reason = value;
                    this.SendPropertyChanged("Exclusion_Reason");
                }
            }
        }

        /// <summary>
        /// NOT NULL and only 10 characters wide. It starts null on a new object and must be set
        /// before insert; the setter checks neither rule.
        /// </summary>
        [Column(Storage="_missingBidMidOfferCalculated", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
        public string missingBidMidOfferCalculated
        {
            get
            {
                return this._missingBidMidOfferCalculated;
            }
            set
            {
                if (this._missingBidMidOfferCalculated != value)
                {
                    this.SendPropertyChanging();
                    this._missingBidMidOfferCalculated = value;
                    this.SendPropertyChanged("missingBidMidOfferCalculated");
                }
            }
        }

        /// <summary>
        /// derivedBid, derivedMid and derivedOffer are plain stored columns. This class does not
        /// derive them from bid, mid or offer, so any calculation happens wherever they are
        /// assigned.
        /// </summary>
        [Column(Storage="_derivedBid", DbType="Decimal(19,6)")]
        public decimal? derivedBid
        {
            get
            {
                return this._derivedBid;
            }
            set
            {
                if (this._derivedBid != value)
                {
                    this.SendPropertyChanging();
                    this._derivedBid = value;
                    this.SendPropertyChanged("derivedBid");
                }
            }
        }

        [Column(Storage="_derivedMid", DbType="Decimal(19,6)")]
        public decimal? derivedMid
        {
            get
            {
                return this._derivedMid;
            }
            set
            {
                if (this._derivedMid != value)
                {
                    this.SendPropertyChanging();
                    this._derivedMid = value;
                    this.SendPropertyChanged("derivedMid");
                }
            }
        }

        [Column(Storage="_derivedOffer", DbType="Decimal(19,6)")]
        public decimal? derivedOffer
        {
            get
            {
                return this._derivedOffer;
            }
            set
            {
                if (this._derivedOffer != value)
                {
                    this.SendPropertyChanging();
                    this._derivedOffer = value;
                    this.SendPropertyChanged("derivedOffer");
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing here recomputes it when bid or offer change.
        /// </summary>
        [Column(Storage="_boSpread", DbType="Decimal(19,6)")]
        public decimal? boSpread
        {
            get
            {
                return this._boSpread;
            }
            set
            {
                if (this._boSpread != value)
                {
                    this.SendPropertyChanging();
                    this._boSpread = value;
                    this.SendPropertyChanged("boSpread");
                }
            }
        }

        /// <summary>
        /// Per-side outlier flag, independent of is_outlier and of the other per-side flags.
        /// </summary>
        [Column(Storage="_is_bid_outlier", DbType="TinyInt")]
        public byte? is_bid_outlier
        {
            get
            {
                return this._is_bid_outlier;
            }
            set
            {
                if (this._is_bid_outlier != value)
                {
                    this.SendPropertyChanging();
                    this._is_bid_outlier = value;
                    this.SendPropertyChanged("is_bid_outlier");
                }
            }
        }

        [Column(Storage="_is_mid_outlier", DbType="TinyInt")]
        public byte? is_mid_outlier
        {
            get
            {
                return this._is_mid_outlier;
            }
            set
            {
                if (this._is_mid_outlier != value)
                {
                    this.SendPropertyChanging();
                    this._is_mid_outlier = value;
                    this.SendPropertyChanged("is_mid_outlier");
                }
            }
        }

        [Column(Storage="_is_offer_outlier", DbType="TinyInt")]
        public byte? is_offer_outlier
        {
            get
            {
                return this._is_offer_outlier;
            }
            set
            {
                if (this._is_offer_outlier != value)
                {
                    this.SendPropertyChanging();
                    this._is_offer_outlier = value;
                    this.SendPropertyChanged("is_offer_outlier");
                }
            }
        }

        /// <summary>
        /// Stored apart from is_excluded and the per-side exclusion flags. Setting it raises the
        /// same pair of events as every other setter.
        /// </summary>
        [Column(Storage="_is_excluded_by_system", DbType="TinyInt")]
        public byte? is_excluded_by_system
        {
            get
            {
                return this._is_excluded_by_system;
            }
            set
            {
                if (this._is_excluded_by_system != value)
                {
                    this.SendPropertyChanging();
                    this._is_excluded_by_system = value;
                    this.SendPropertyChanged("is_excluded_by_system");
                }
            }
        }

        /// <summary>
        /// Raised by the setters after the field holds the new value, so a handler that reads the
        /// property sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by the setters before the field changes, so a handler sees the old value. Every
        /// raise passes the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Creates a new PropertyChangedEventArgs on each call, but only when at least one handler
        /// is attached. An override in a derived class that skips this base call would silence
        /// PropertyChanged for every property.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Takes no property name because the shared arguments carry none. An override that skips
        /// this base call would keep LINQ to SQL's change tracker from seeing edits, so changed
        /// values would not be saved.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}
