/*
 * Builds, in code, the row template for a list of job openings: a title line (position and region)
 * above a detail line (salary, a "|" separator, openings count, update time). Text is bound to
 * each item's properties, while font sizes and margins are bound to indexed entries of a shared
 * "size" resource, found on this view first and then on the application.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.Shouye
{
	public partial class shouye : ContentView
	{
		/// <summary>
		/// A "size" entry in this view's own Resources wins over the application-wide one.
		/// </summary>
		private object FindSizeResource()
		{
			object value;
			if (Resources != null && Resources.TryGetValue("size", out value))
				return value;
			return Application.Current.Resources["size"];
		}

		private DataTemplate CreateRecruitmentItemTemplate()
		{
			return new DataTemplate(() =>
			{
				// This runs inside the factory, so the resource is looked up again for every cell
				// the template creates.
				object size = FindSizeResource();

				var titleLabel = new Label
				{
					TextColor = Color.FromHex("#333333"),
					VerticalOptions = LayoutOptions.CenterAndExpand
				};
				titleLabel.SetBinding(Label.TextProperty, "Qiyezhaopin.zhaopingzhiwei");
				// The explicit source makes this binding index the size resource instead of the
				// row item; text bindings still read the cell's item.
				titleLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[15]", source: size));

				var regionLabel = new Label
				{
					HorizontalOptions = LayoutOptions.EndAndExpand,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					TextColor = Color.FromHex("#FF6D00")
				};
				regionLabel.SetBinding(Label.TextProperty, "Diqu");
				regionLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

				var titleRow = new StackLayout { Orientation = StackOrientation.Horizontal };
				titleRow.Children.Add(titleLabel);
				titleRow.Children.Add(regionLabel);

				var salaryLabel = new Label { TextColor = Color.FromHex("#999999") };
				salaryLabel.SetBinding(Label.TextProperty, "Xinzi");
				salaryLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

				var separatorLabel = new Label { Text = "|", TextColor = Color.FromHex("#999999") };
				separatorLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

				var headcountLabel = new Label { TextColor = Color.FromHex("#999999") };
				headcountLabel.SetBinding(Label.TextProperty, "Zhaopinrenshu");
				headcountLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

				// EndAndExpand pushes the update time to the right end of the detail line, as the
				// region is pushed on the title line.
				var updateTimeLabel = new Label
				{
					HorizontalOptions = LayoutOptions.EndAndExpand,
					TextColor = Color.FromHex("#999999")
				};
				updateTimeLabel.SetBinding(Label.TextProperty, "Gengxinshijian");
				updateTimeLabel.SetBinding(Label.FontSizeProperty, new Binding("wpx[12]", source: size));

				var detailRow = new StackLayout { Orientation = StackOrientation.Horizontal };
				// Top and bottom margin set the detail line apart from the title line.
				detailRow.SetBinding(View.MarginProperty, new Binding("m[0-10-0-10]", source: size));
				detailRow.Children.Add(salaryLabel);
				detailRow.Children.Add(separatorLabel);
				detailRow.Children.Add(headcountLabel);
				detailRow.Children.Add(updateTimeLabel);

				var content = new StackLayout();
				content.SetBinding(View.MarginProperty, new Binding("m[10-10-10-10]", source: size));
				content.Children.Add(titleRow);
				content.Children.Add(detailRow);

				var root = new StackLayout();
				root.Children.Add(content);

				// Rows share one layout shape; only bound values differ between cells.
				return new ViewCell { View = root };
			});
		}
	}
}
