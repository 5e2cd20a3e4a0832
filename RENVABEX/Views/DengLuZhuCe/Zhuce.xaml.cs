/*
 * Builds a two-step sign-up page entirely in code and binds it to one shared view model. The
 * phone-and-code step and the name-and-password step sit in the same grid row. Which step shows
 * depends on two of the model's boolean properties. Every size, margin and font size is bound to
 * the app-wide "size" resource. Every field, clear button and command is bound by property name to
 * the model.
 */
using RENVABEX.Services.Gongyong;
using RENVABEX.Services.Utils;
using RENVABEX.ViewModels.DengLuZhuCe;
using RENVABEX.Views.ShiFou;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RENVABEX.Views.DengLuZhuCe
{
    /// <summary>
    /// 注册页面
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Zhuce : ContentPage
    {
        /// <summary>
        /// The theme colour is shared by the header, the primary buttons, the code button's text
        /// and the login link, so one change restyles them all.
        /// </summary>
        static readonly Color ThemeColor = Color.FromHex("#4FC2F8");
        static readonly Color LineColor = Color.FromHex("#888888");
        static readonly Color HintColor = Color.FromHex("#999999");

        ZhuceViewModel model;
        Grid TopBar;
        TapGestureRecognizer lijizhuce;
        /// <summary>
        /// Holds the "size" resource for every SizeBinding. InitializeComponent reads it first
        /// because the layout calls depend on it.
        /// </summary>
        object size;

        public Zhuce()
        {
            InitializeComponent();
            // The bound property names resolve against this model once it becomes the
            // BindingContext.
            model = ZhuceViewModel.GetInstance();
            this.BindingContext = model;
        }

        /// <summary>
        /// When ExtendMethod.sourceUrl is set, the tap hands it to model.Xiayibu. Otherwise the tap
        /// replaces the app's MainPage with a new ShiFou page.
        /// </summary>
        void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            //返回
            if (!string.IsNullOrEmpty(ExtendMethod.sourceUrl))
            {
                model.Xiayibu.Execute(ExtendMethod.sourceUrl);
             }
            else
            {
                App.Current.MainPage = new ShiFou.ShiFou();
            }
           
        }

        private void ContentPage_Appearing(object sender, EventArgs e)
        {
            // This runs on every appearance of the page, so setValueForInit and the Pagenames
            // assignment are repeated each time the page is shown.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Application.SetHandleControlUpdatesOnMainThread(Application.Current.On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
            model.setValueForInit();
            model.Pagenames = "验证码登录";
        }

        /// <summary>
        /// Both step grids go into root row 2. Their visibility is bound to Huoquyanzhengmaxianshi
        /// and Shifouyanzhengchenggong respectively.
        /// </summary>
        private void InitializeComponent()
        {
            size = Application.Current.Resources["size"];

            BackgroundColor = Color.White;
            Appearing += ContentPage_Appearing;

            var root = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            root.RowDefinitions.Add(SizeRow("wpx[70]"));
            root.RowDefinitions.Add(SizeRow("wpx[20]"));
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // 标题栏
            var header = new StackLayout { BackgroundColor = ThemeColor };
            Grid.SetRow(header, 0);
            header.SetBinding(VisualElement.MinimumHeightRequestProperty, SizeBinding("wpx[70]"));

            var statusBar = new BoxView();
            statusBar.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[20]"));
            header.Children.Add(statusBar);

            TopBar = new Grid();
            TopBar.SetBinding(View.MarginProperty, SizeBinding("m[10-0-10-0]"));
            TopBar.RowDefinitions.Add(SizeRow("wpx[40]"));
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Star) });
            TopBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var back = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            back.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[30]"));
            back.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[30]"));
            var backTap = new TapGestureRecognizer();
            backTap.Tapped += TapGestureRecognizer_Tapped;
            back.GestureRecognizers.Add(backTap);

            var backIcon = new Image
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Source = "fanhui_icon.png"
            };
            backIcon.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[10]"));
            backIcon.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[18]"));
            back.Children.Add(backIcon);
            TopBar.Children.Add(back);

            var titleBox = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Padding = 0
            };
            Grid.SetColumn(titleBox, 1);
            var titleInner = new StackLayout { Padding = 0 };
            var title = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.White
            };
            title.SetBinding(Label.TextProperty, "Titlebiaoti");
            title.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[18]"));
            titleInner.Children.Add(title);
            titleBox.Children.Add(titleInner);
            TopBar.Children.Add(titleBox);

            header.Children.Add(TopBar);
            root.Children.Add(header);

            // 第一步：手机号与验证码
            var verifyGrid = new Grid { RowSpacing = 0 };
            Grid.SetRow(verifyGrid, 2);
            verifyGrid.SetBinding(VisualElement.IsVisibleProperty, "Huoquyanzhengmaxianshi");
            foreach (var path in new[] { "wpx[30]", "wpx[50]", "wpx[1]", "wpx[50]", "wpx[1]", "wpx[90]" })
            {
                verifyGrid.RowDefinitions.Add(SizeRow(path));
            }
            verifyGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var phoneEntry = InputEntry("Xinshoujihao", "请输入手机号", 11);
            phoneEntry.Keyboard = Keyboard.Numeric;
            verifyGrid.Children.Add(EntryRow(1, new Thickness(10, 0, 20, 0), phoneEntry, ClearButton("Shoujihaoqingchuanniu", "手机号")));
            verifyGrid.Children.Add(Divider(2));

            var codeGrid = new Grid();
            Grid.SetRow(codeGrid, 3);
            codeGrid.SetBinding(View.MarginProperty, SizeBinding("m[10-0-20-0]"));
            codeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            var codeColumn = new ColumnDefinition();
            codeColumn.SetBinding(ColumnDefinition.WidthProperty, SizeBinding("wpx[90]"));
            codeGrid.ColumnDefinitions.Add(codeColumn);

            var codeEntry = InputEntry("Xinshoujiyanzhengma", "请输入验证码", 6);
            codeEntry.Keyboard = Keyboard.Numeric;
            codeGrid.Children.Add(codeEntry);

            var codeButton = new Button
            {
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                TextColor = ThemeColor,
                BorderWidth = 1,
                Padding = 0
            };
            Grid.SetColumn(codeButton, 1);
            codeButton.SetBinding(Button.TextProperty, "Huoquxinshoujidaojishi");
            codeButton.SetBinding(Button.CommandProperty, "huoquxinshoujiyanzhengma");
            codeButton.SetBinding(VisualElement.IsEnabledProperty, "Huoquxinshoujianniu");
            codeButton.SetBinding(Button.BorderColorProperty, "Xinshojianniuyanse");
            codeButton.SetBinding(Button.FontSizeProperty, SizeBinding("wpx[13]"));
            codeButton.SetBinding(View.MarginProperty, SizeBinding("m[0-5-0-2]"));
            codeButton.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[28]"));
            codeButton.SetBinding(VisualElement.WidthRequestProperty, SizeBinding("wpx[90]"));
            codeButton.SetBinding(Button.CornerRadiusProperty, SizeBinding("wpx[30]"));
            codeGrid.Children.Add(codeButton);
            verifyGrid.Children.Add(codeGrid);
            verifyGrid.Children.Add(Divider(4));

            var nextPanel = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(nextPanel, 5);
            nextPanel.Children.Add(PrimaryButton("下一步", "Xiayibu"));

            var loginLine = new StackLayout { Orientation = StackOrientation.Horizontal };
            loginLine.SetBinding(View.MarginProperty, SizeBinding("m[20-0-20-10]"));
            loginLine.Children.Add(HintLabel("已有账号", HintColor));
            var loginLabel = HintLabel("立即登录", ThemeColor);
            lijizhuce = new TapGestureRecognizer();
            lijizhuce.SetBinding(TapGestureRecognizer.CommandProperty, "Lijidenglu");
            loginLabel.GestureRecognizers.Add(lijizhuce);
            loginLine.Children.Add(loginLabel);
            nextPanel.Children.Add(loginLine);
            verifyGrid.Children.Add(nextPanel);

            root.Children.Add(verifyGrid);

            // 第二步：姓名与密码
            var passwordGrid = new Grid();
            Grid.SetRow(passwordGrid, 2);
            passwordGrid.SetBinding(VisualElement.IsVisibleProperty, "Shifouyanzhengchenggong");
            foreach (var path in new[] { "wpx[30]", "wpx[50]", "wpx[1]", "wpx[50]", "wpx[1]", "wpx[50]", "wpx[1]", "wpx[90]" })
            {
                passwordGrid.RowDefinitions.Add(SizeRow(path));
            }
            passwordGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var nameEntry = InputEntry("Zhenshixingming", "您的真实姓名", 10);
            passwordGrid.Children.Add(EntryRow(1, new Thickness(10, 0, 10, 0), nameEntry, ClearButton("Zhenshimingchengqingchu", "真实姓名")));
            passwordGrid.Children.Add(Divider(2));

            var passwordEntry = InputEntry("Mima", "请输入新密码（6-20位字母、数字或符号）", 20);
            passwordEntry.IsPassword = true;
            passwordGrid.Children.Add(EntryRow(3, new Thickness(10, 0, 10, 0), passwordEntry, ClearButton("Mimaqingchuanniu", "密码")));
            passwordGrid.Children.Add(Divider(4));

            var confirmEntry = InputEntry("Querenmima", "请确认密码", 20);
            confirmEntry.IsPassword = true;
            passwordGrid.Children.Add(EntryRow(5, new Thickness(10, 0, 10, 0), confirmEntry, ClearButton("Querenmimaqingchu", "确认密码")));
            passwordGrid.Children.Add(Divider(6));

            var finishPanel = new StackLayout { BackgroundColor = Color.White };
            Grid.SetRow(finishPanel, 7);
            finishPanel.Children.Add(PrimaryButton("完成", "Wancheng"));

            var noteLine = new StackLayout { Orientation = StackOrientation.Horizontal };
            noteLine.SetBinding(View.MarginProperty, SizeBinding("m[20-0-20-10]"));
            noteLine.Children.Add(HintLabel("*设置密码后，下次可直接使用手机号+密码登录", HintColor));
            finishPanel.Children.Add(noteLine);
            passwordGrid.Children.Add(finishPanel);

            root.Children.Add(passwordGrid);

            Content = root;
        }

        Binding SizeBinding(string path)
        {
            // The path is resolved against the size resource rather than the BindingContext. For
            // example, "wpx[70]" becomes a height and "m[10-0-10-0]" becomes a margin.
            return new Binding(path, source: size);
        }

        RowDefinition SizeRow(string path)
        {
            var row = new RowDefinition();
            row.SetBinding(RowDefinition.HeightProperty, SizeBinding(path));
            return row;
        }

        CustomVisualElement InputEntry(string textPath, string placeholder, int maxLength)
        {
            // MaxLength caps the input length: 11 digits for the phone, 6 for the code and 20 for
            // passwords.
            var entry = new CustomVisualElement
            {
                Placeholder = placeholder,
                MaxLength = maxLength,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            entry.SetValue(CustomVisualElement.BorderWidthProperty, 0);
            entry.SetBinding(Entry.TextProperty, textPath);
            entry.SetBinding(Entry.FontSizeProperty, SizeBinding("wpx[14]"));
            return entry;
        }

        Grid EntryRow(int row, Thickness margin, CustomVisualElement entry, View clearButton)
        {
            var grid = new Grid { RowSpacing = 0, ColumnSpacing = 0, Margin = margin };
            Grid.SetRow(grid, row);
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // The entry takes the star column and the clear button takes a fixed 30-unit column.
            // The -5 bottom margin set below pulls the entry down toward the divider row.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 30 });
            entry.Margin = new Thickness(0, 0, 0, -5);
            grid.Children.Add(entry);
            grid.Children.Add(clearButton);
            return grid;
        }

        StackLayout ClearButton(string visiblePath, string field)
        {
            var button = new StackLayout();
            Grid.SetColumn(button, 1);
            button.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
            // The field label is passed as the parameter, so the single Qingchushuju command
            // learns which field to clear. For example, "手机号" is passed for the phone field.
            var tap = new TapGestureRecognizer { CommandParameter = field };
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "Qingchushuju");
            button.GestureRecognizers.Add(tap);
            button.Children.Add(new Image
            {
                Source = "guanbi_icon.png",
                WidthRequest = 16,
                HeightRequest = 16,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 0, 0, 6)
            });
            return button;
        }

        BoxView Divider(int row)
        {
            var line = new BoxView { Color = LineColor };
            // Each divider fills its own grid row, whose height is bound to wpx[1].
            Grid.SetRow(line, row);
            line.SetBinding(View.MarginProperty, SizeBinding("m[20-0-20-0]"));
            return line;
        }

        Button PrimaryButton(string text, string commandPath)
        {
            var button = new Button
            {
                Text = text,
                Padding = 0,
                BackgroundColor = ThemeColor,
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // The command is looked up by name on the model: "Xiayibu" for step one and "Wancheng"
            // for step two.
            button.SetBinding(Button.CommandProperty, commandPath);
            button.SetBinding(View.MarginProperty, SizeBinding("m[20-10-20-10]"));
            button.SetBinding(Button.FontSizeProperty, SizeBinding("wpx[16]"));
            button.SetBinding(VisualElement.HeightRequestProperty, SizeBinding("wpx[40]"));
            button.SetBinding(Button.CornerRadiusProperty, SizeBinding("wpx[30]"));
            return button;
        }

        Label HintLabel(string text, Color color)
        {
            var label = new Label { Text = text, TextColor = color };
            label.SetBinding(Label.FontSizeProperty, SizeBinding("wpx[14]"));
            return label;
        }
    }
}
