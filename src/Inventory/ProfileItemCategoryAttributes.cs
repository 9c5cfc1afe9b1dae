using Carbon.Attributes;
using Carbon.Core;
using Carbon.Core.Collections;

namespace Carbon.Online.Inventory
{
    /// <summary>
    /// 
    /// Specifies a category that can be used for searching and/or filtering and optionally specifies UI information such as labels for dropdowns
    /// 
    /// </summary>
    [AttributeType(false)]
    public class ProfileItemCategoryAttributes : ObjectBase
    {
        /// <summary>
        /// CategoryTag starts empty. It is used as the metadata key, so it must be set and must be
        /// unique across categories.
        /// </summary>
        public ProfileItemCategoryAttributes()
        {
            CategoryTag = string.Empty;
        }

        /// <summary>
        /// Specifies text and tooltips for a category; this can be used by UI elements that need a label or tooltip explaining what a filter does, for example
        /// </summary>
        [PropertyMetadata(true, "Info View Attributes", "", "Provides text and tooltips for filter UI, e.g. a dropdown or radio button group label")]
        public Reference<ObjectBase> InfoViewAttributes { get; set; }

        /// <summary>
        /// The unique tag that identifies this category
        /// </summary>
        [PropertyMetadata(true, "Category Tag", "", "Identifies the category a search tag selects within; this must be unique across all categories, it is used internally to disambiguate search tags")]
        public string CategoryTag { get; set; }
    }
}
