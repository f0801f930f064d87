namespace brimelio.myCheckMobile.Shared.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A product category. CategoryNodeText is the category's path in the tree, "/" separated
    /// (for example "/1/3/" under "/1/"); CategoryLevel is its depth.
    /// </summary>
    public class ProductCategoryDto : ModelBase
    {
        private bool isSelected;
        private string backgroundColor;
        private string foreColor;

        public int PublicId { get; set; }
        public string Name { get; set; }
        public string CategoryNodeText { get; set; }
        public int CategoryLevel { get; set; }
        public int? OrderCourseBaseId { get; set; }
        public byte[] ThumbnailImage { get; set; }
        /// <summary>
        /// Products that may be added as toppings to the products of this category.
        /// </summary>
        public IEnumerable<ToppingItemDto> ToppingItems { get; set; }

        [JsonIgnore]
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (SetProperty(ref isSelected, value))
                {
                    NotifyPropertyChanged(nameof(BackgroundColor));
                    NotifyPropertyChanged(nameof(ForeColor));
                }
            }
        }

        /// <summary>
        /// Colours are hex texts; while the category is selected the selected pair is shown.
        /// </summary>
        [JsonIgnore]
        public string BackgroundColor
        {
            get { return isSelected ? SelectedBackgroundColor : backgroundColor; }
            set { SetProperty(ref backgroundColor, value); }
        }
        [JsonIgnore]
        public string ForeColor
        {
            get { return isSelected ? SelectedForeColor : foreColor; }
            set { SetProperty(ref foreColor, value); }
        }
        [JsonIgnore]
        public string SelectedBackgroundColor { get; set; }
        [JsonIgnore]
        public string SelectedForeColor { get; set; }

        /// <summary>
        /// The node texts of the category's ancestors from the root down, and its own when
        /// includeSelf: "/1/3/" gives "/", "/1/" (and "/1/3/").
        /// </summary>
        public string[] ParentsCategoryNodeText(bool includeSelf)
        {
            if (string.IsNullOrEmpty(CategoryNodeText))
                return new string[0];

            var parts = CategoryNodeText.Trim('/').Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
            var result = new List<string> { "/" };
            for (int i = 1; i < parts.Length; i++)
                result.Add("/" + string.Join("/", parts.Take(i)) + "/");
            if (includeSelf && parts.Length > 0)
                result.Add("/" + string.Join("/", parts) + "/");
            return result.ToArray();
        }
    }
}
