using System;

namespace zaldeVan.Domain
{
    /// <summary>
    /// Payeeマスタクラス
    /// </summary>
    [Serializable]
    public class cysalinPayeeProperty
    {
        /// <summary>
        /// cysalinPayeePropertyNo（pk）
        /// </summary>
        private string ___cysalinPayeePropertyNo;

        /// <summary>
        /// cysalinPayeePropertyName
        /// </summary>
        private string ___cysalinPayeePropertyName;

        /// <summary>
        /// CreateDate
        /// </summary>
        private Nullable<DateTime> ___CreateDate;

        /// <summary>
        /// StopFlag
        /// </summary>
        private string ___StopFlag;

        /// <summary>
        /// StopDate
        /// </summary>
        private Nullable<DateTime> ___StopDate;

        /// <summary>
        /// フィールド cysalinPayeePropertyNo（pk） に取得または設定
        /// </summary>
        public string cysalinPayeePropertyNo
        {
            // Plain field access with no check or trimming: null, empty or duplicate keys are
            // stored as given, so any uniqueness of this primary key must be enforced by whoever
            // fills it.
            get { return this.___cysalinPayeePropertyNo; }
            set { this.___cysalinPayeePropertyNo = value; }
        }

        /// <summary>
        /// フィールド cysalinPayeePropertyName に取得または設定
        /// </summary>
        public string cysalinPayeePropertyName
        {
            get { return this.___cysalinPayeePropertyName; }
            set { this.___cysalinPayeePropertyName = value; }
        }

        /// <summary>
        /// フィールド CreateDate に取得または設定
        /// </summary>
        public Nullable<DateTime> CreateDate
        {
            // Nullable, so a record can exist with no creation date; reading code must handle a
            // null value instead of assuming DateTime.MinValue.
            get { return this.___CreateDate; }
            set { this.___CreateDate = value; }
        }

        /// <summary>
        /// フィールド StopFlag に取得または設定
        /// </summary>
        public string StopFlag
        {
            // Stored as a free string, not a bool: any value, including null or empty, is accepted
            // and nothing here ties it to StopDate.
            get { return this.___StopFlag; }
            set { this.___StopFlag = value; }
        }

        /// <summary>
        /// フィールド StopDate に取得または設定
        /// </summary>
        public Nullable<DateTime> StopDate
        {
            // Independent of StopFlag; a stop date may be set while the flag is unset, or the
            // reverse, because no setter checks the other.
            get { return this.___StopDate; }
            set { this.___StopDate = value; }
        }
    }
}
