using System;

namespace zaldeVan.Domain.DTOs
{
    /// <summary>
    /// Payeeマスタクラス
    /// </summary>
    [Serializable]
    public class cysalinPayeePropertyDTO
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
            // Mirrors the domain key with the same type and name; keeping names and types
            // identical lets values copy across field by field without conversion.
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
            // Nullable like the domain field, so a null creation date survives the copy and
            // serialization unchanged.
            get { return this.___CreateDate; }
            set { this.___CreateDate = value; }
        }

        /// <summary>
        /// フィールド StopFlag に取得または設定
        /// </summary>
        public string StopFlag
        {
            // String flag with no validation, matching the domain class; any value passes through
            // as given.
            get { return this.___StopFlag; }
            set { this.___StopFlag = value; }
        }

        /// <summary>
        /// フィールド StopDate に取得または設定
        /// </summary>
        public Nullable<DateTime> StopDate
        {
            // Not linked to StopFlag here either; each is set and read on its own.
            get { return this.___StopDate; }
            set { this.___StopDate = value; }
        }
    }
}
