/*
 * Builds and runs a WPF window that turns a sample string typed by the user into a regular
 * expression, then shows that pattern as a string literal for one of three languages. Main
 * allocates a 372-byte native MainWindow block. InitMainWindow fills that block with the selected
 * language index, native language and element vectors, and rooted references to the controls it
 * creates. Each event lambda captures the same block pointer, and the handlers read and write it
 * only at fixed byte offsets, so those offsets must stay consistent with each other and with the
 * struct size. Text moves between managed strings and native basic_string values, and each
 * temporary native string is destroyed after use.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using std;
using msclr;

namespace RegentWPF
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// WPF needs a single-threaded apartment on the UI thread. Run blocks until the main window
        /// closes, and its exit code becomes the process result.
        /// </summary>
        [STAThread]
        internal static int Main()
        {
            Application application = new Application();
            // 372 bytes matches the declared size of MainWindow, so every offset InitMainWindow
            // writes, up to 368 + 4, lies inside this block.
            MainWindow* window = (MainWindow*)@new(372u);
            // This must run before GetMainWindow, because it is what attaches the Window at offset
            // 368 that Run then shows.
            InitMainWindow(window);
            int result = application.Run(GetMainWindow(window));
            return result;
        }
        /// <summary>
        /// Creates the controls, lays them out in a three-column grid with six rows, roots the
        /// controls that handlers need later at fixed offsets, and wires their events. The block
        /// pointer is returned unchanged.
        /// </summary>
        internal static MainWindow* InitMainWindow(MainWindow* self)
        {
            basic_string text;
            Window window = new Window();
            window.Title = "Regent";
            window.Width = 640;
            window.Height = 560;
            // Offset 368 holds the rooted Window, which GetMainWindow and the About dialog owner
            // read back.
            AttachWindow((gcroot_Window*)((nint)self + 368), window);
            // The language vector at offset 8 must exist before offset 0 is set from its first
            // entry. Offset 0 holds the selected language index, so the default is language 0.
            CreateLanguages((LanguageVector*)((nint)self + 8));
            *(int*)self = *(int*)LanguageAt((LanguageVector*)((nint)self + 8), 0u);
            // The element vector at offset 108 has to be filled before the Elements list below
            // walks it.
            CreateElements((ElementVector*)((nint)self + 108));
            // The 72-byte VSButton at offset 36 is set up here; its control goes under the Copy
            // button in the Code row.
            vs_button_init((VSButton*)((nint)self + 36));

            Grid grid = new Grid();
            grid.Margin = new Thickness(4);
            // Columns are label, stretching editor and side buttons. Only the middle one takes
            // spare width.
            add_auto_column_definition(grid);
            add_star_column_definition(1.0, grid);
            add_auto_column_definition(grid);
            // Rows 0 to 2 (menu, sample, action button) size to content. Rows 3, 4 and 5 (pattern,
            // code, elements) share the remaining height 1:1:2.
            add_auto_row_definition(grid);
            add_auto_row_definition(grid);
            add_auto_row_definition(grid);
            add_star_row_definition(1.0, grid);
            add_star_row_definition(1.0, grid);
            add_star_row_definition(2.0, grid);
            window.Content = grid;

            Menu menu = new Menu();
            MenuItem languageMenu = new MenuItem();
            // The native string is only needed for this call, so it is destroyed right away and
            // text is reused for the next label.
            add_menu_item(menu, languageMenu, to_native_string(&text, "_Language"));
            destroy_string(&text);
            // The Language menu is rooted at offset 32 so OnLanguageClick can find the clicked
            // item's position among its items.
            InitMenuItemRef((auto_gcroot_MenuItem*)((nint)self + 32), languageMenu);
            LanguageIterator language;
            LanguageIterator languagesEnd;
            LanguagesBegin((LanguageVector*)((nint)self + 8), &language);
            LanguagesEnd((LanguageVector*)((nint)self + 8), &languagesEnd);
            // Adds one checkable item per language, in vector order. That order is what lets
            // OnLanguageClick treat an item's menu index as the vector index. Only the item equal
            // to the current selection at offset 0 starts checked.
            while (LanguageIteratorsDiffer((LanguageConstIterator*)&language, (LanguageConstIterator*)&languagesEnd))
            {
                MenuItem item = new MenuItem();
                item.IsCheckable = true;
                item.IsChecked = *(int*)DereferenceLanguageIterator((LanguageConstIterator*)&language) == *(int*)self;
                // The lambda captures the block pointer, so handlers share state through the block
                // rather than through managed fields.
                item.Click += (sender, e) => OnLanguageClick(self, sender, e);
                add_menu_item(languageMenu, item, LanguageName(&text, *(int*)DereferenceLanguageIterator((LanguageConstIterator*)&language)));
                destroy_string(&text);
                IncrementLanguageIterator((LanguageConstIterator*)&language);
            }
            MenuItem helpMenu = new MenuItem();
            add_menu_item(menu, helpMenu, to_native_string(&text, "_Help"));
            destroy_string(&text);
            MenuItem orderNow = new MenuItem();
            orderNow.Click += (sender, e) => OnOrderNowClick(self, sender, e);
            add_menu_item(helpMenu, orderNow, to_native_string(&text, "_Order now"));
            destroy_string(&text);
            MenuItem emailSupport = new MenuItem();
            emailSupport.Click += (sender, e) => OnEmailSupportClick(self, sender, e);
            add_menu_item(helpMenu, emailSupport, to_native_string(&text, "_Email support"));
            destroy_string(&text);
            MenuItem about = new MenuItem();
            about.Click += (sender, e) => OnAboutClick(self, sender, e);
            add_menu_item(helpMenu, about, to_native_string(&text, "_About"));
            destroy_string(&text);
            // The menu sits in row 0 and spans all three columns.
            add_child(grid, menu, 0u, 0u);
            Grid.SetColumnSpan(menu, 3);

            add_child(grid, create_label(to_native_string(&text, "Sample text:")), 1u, 0u);
            destroy_string(&text);
            TextBox input = new TextBox();
            StyleTextBox(input);
            // Every edit reaches OnInputTextChanged with the same block pointer.
            input.TextChanged += (sender, e) => OnInputTextChanged(self, sender, e);
            // The sample TextBox is rooted at offset 4, where BuildRegexFromInput reads its text.
            InitTextBoxRef((auto_gcroot_TextBox*)((nint)self + 4), input);
            add_child(grid, input, 1u, 1u);
            Button paste = new Button();
            paste.Content = "Paste";
            StyleButton(paste);
            // Paste captures the TextBox itself, so it does not touch the block.
            paste.Click += (sender, e) => paste_from_clipboard(input);
            add_child(grid, paste, 1u, 2u);

            Button action = new Button();
            action.Content = "Build regular expression";
            // The build button starts disabled and is rooted at offset 260 so its state can be
            // changed later through the block.
            action.IsEnabled = false;
            action.HorizontalAlignment = HorizontalAlignment.Left;
            StyleButton(action);
            action.Click += (sender, e) => OnActionClick(self, sender, e);
            InitButtonRef((auto_gcroot_Button*)((nint)self + 260), action);
            add_child(grid, action, 2u, 1u);

            add_child(grid, create_label(to_native_string(&text, "Regular expression:")), 3u, 0u);
            destroy_string(&text);
            // Offset 264 holds the pattern box. BuildRegexFromInput writes it, and OnLanguageClick
            // reads it back to regenerate the code.
            RichTextBox pattern = new RichTextBox();
            StyleTextBox(pattern);
            InitRichTextBoxRef((auto_gcroot_RichTextBox*)((nint)self + 264), pattern);
            add_child(grid, pattern, 3u, 1u);
            Button copyPattern = new Button();
            copyPattern.Content = "Copy";
            StyleButton(copyPattern);
            copyPattern.Click += (sender, e) => OnCopyPatternClick(self, sender, e);
            add_child(grid, copyPattern, 3u, 2u);

            add_child(grid, create_label(to_native_string(&text, "Code:")), 4u, 0u);
            destroy_string(&text);
            // Offset 272 holds the code box that ShowRegexCode fills.
            RichTextBox result = new RichTextBox();
            StyleTextBox(result);
            InitRichTextBoxRef((auto_gcroot_RichTextBox*)((nint)self + 272), result);
            add_child(grid, result, 4u, 1u);
            StackPanel resultButtons = new StackPanel();
            Button copyResult = new Button();
            copyResult.Content = "Copy";
            StyleButton(copyResult);
            copyResult.Click += (sender, e) => OnCopyResultClick(self, sender, e);
            resultButtons.Children.Add(copyResult);
            Button vsButton = vs_button_control((VSButton*)((nint)self + 36));
            StyleButton(vsButton);
            resultButtons.Children.Add(vsButton);
            add_child(grid, resultButtons, 4u, 2u);

            add_child(grid, create_label(to_native_string(&text, "Elements:")), 5u, 0u);
            destroy_string(&text);
            ListView elements = new ListView();
            GridView view = new GridView();
            basic_string binding;
            // The columns bind to Key and Value because each list item added below is a
            // KeyValuePair of element and description.
            add_grid_view_column(view, to_native_string(&text, "Element"), to_native_string(&binding, "Key"));
            destroy_string(&binding);
            destroy_string(&text);
            add_grid_view_column(view, to_native_string(&text, "Description"), to_native_string(&binding, "Value"));
            destroy_string(&binding);
            destroy_string(&text);
            elements.View = view;
            ElementConstIterator element;
            ElementConstIterator elementsEnd;
            ElementsBegin((ElementVector*)((nint)self + 108), &element);
            ElementsEnd((ElementVector*)((nint)self + 108), &elementsEnd);
            // Walks the element vector in order. In each 60-byte description, the element text is
            // the string at offset 0 and its description the string at offset 28, the layout
            // CreateElements writes.
            while (ElementIteratorsDiffer(&element, &elementsEnd))
            {
                LanguageElementDescription* description = DereferenceElementIterator(&element);
                elements.Items.Add(new KeyValuePair<string, string>(to_managed_string((basic_string*)description), to_managed_string((basic_string*)((nint)description + 28))));
                IncrementElementIterator(&element);
            }
            elements.SelectionChanged += (sender, e) => OnElementSelectionChanged(self, sender, e);
            elements.MouseDoubleClick += (sender, e) => OnElementDoubleClick(self, sender, e);
            elements.Margin = new Thickness(0, 3, 0, 3);
            // The list is rooted at offset 280; InsertSelectedElement maps its SelectedIndex back
            // to a vector entry.
            InitListViewRef((auto_gcroot_ListView*)((nint)self + 280), elements);
            add_child(grid, elements, 5u, 1u);
            Button insert = new Button();
            insert.Content = "Insert";
            // Insert also starts disabled and is rooted at offset 284.
            insert.IsEnabled = false;
            insert.VerticalAlignment = VerticalAlignment.Top;
            StyleButton(insert);
            insert.Click += (sender, e) => OnInsertElementClick(self, sender, e);
            InitButtonRef((auto_gcroot_Button*)((nint)self + 284), insert);
            add_child(grid, insert, 5u, 2u);

            UpdateStateButton(self);
            return self;
        }
        /// <summary>
        /// Takes the clicked item's position in the Language menu as the new language index at
        /// offset 0, re-checks the items so only the sender stays checked, and regenerates the code
        /// if a pattern exists. A sender missing from the menu gives IndexOf -1, which the cast
        /// turns into 4294967295; LanguageAt throws for indexes past the end.
        /// </summary>
        internal static void OnLanguageClick(MainWindow* self, object sender, RoutedEventArgs e)
        {
            basic_string pattern;
            MenuItem languageMenu = GetMenuItem((auto_gcroot_MenuItem*)((nint)self + 32));
            *(int*)self = *(int*)LanguageAt((LanguageVector*)((nint)self + 8), (uint)languageMenu.Items.IndexOf(sender));
            foreach (MenuItem item in languageMenu.Items)
            {
                item.IsChecked = item == sender;
            }
            // An empty pattern is skipped, so switching language before anything is built leaves
            // the code box as it is.
            rich_text_box_get_text(&pattern, GetRichTextBox((auto_gcroot_RichTextBox*)((nint)self + 264)));
            if (!string_empty(&pattern))
            {
                ShowRegexCode(self, &pattern);
            }
            destroy_string(&pattern);
            UpdateStateButton(self);
        }
        /// <summary>
        /// Allocates a 4-byte dialog block owned by the main window and shows it modally.
        /// ShowDialog returns only once the dialog closes, so the destroy and delete run after it
        /// is gone.
        /// </summary>
        internal static void OnAboutClick(MainWindow* self, object sender, RoutedEventArgs e)
        {
            AboutDialog* dialog = (AboutDialog*)@new(4u);
            InitAboutDialog(dialog, GetMainWindow(self));
            GetAutoWindow((auto_gcroot_Window*)dialog).ShowDialog();
            DestroyAboutDialog(dialog);
            delete(dialog);
        }
        /// <summary>
        /// Builds a fixed-size dialog centred on its owner with three auto rows: title, version and
        /// OK.
        /// </summary>
        internal static AboutDialog* InitAboutDialog(AboutDialog* self, Window owner)
        {
            basic_string text;
            Window window = new Window();
            window.Title = "About Regent";
            window.SizeToContent = SizeToContent.WidthAndHeight;
            window.ResizeMode = ResizeMode.NoResize;
            window.Owner = owner;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Grid grid = new Grid();
            grid.Margin = new Thickness(8);
            add_auto_row_definition(grid);
            add_auto_row_definition(grid);
            add_auto_row_definition(grid);
            add_child(grid, create_label(to_native_string(&text, "Regent")), 0u, 0u);
            destroy_string(&text);
            // The version comes from the metadata of the assembly that contains Module1.
            add_child(grid, create_label(to_native_string(&text, "Version " + typeof(Module1).Assembly.GetName().Version)), 1u, 0u);
            destroy_string(&text);
            Button ok = new Button();
            ok.Content = "OK";
            // IsCancel lets Escape or a click close the modal dialog, and IsDefault also routes
            // Enter to this button.
            ok.IsDefault = true;
            ok.IsCancel = true;
            ok.HorizontalAlignment = HorizontalAlignment.Right;
            StyleButton(ok);
            add_child(grid, ok, 2u, 0u);
            window.Content = grid;
            // The dialog block's only content is this rooted Window at offset 0, which
            // OnAboutClick reads back as an auto_gcroot_Window.
            AttachWindow((gcroot_Window*)self, window);
            return self;
        }
        /// <summary>
        /// Reads the sample from the TextBox at offset 4 and turns it into a pattern. The pattern
        /// goes into the box at offset 264, and ShowRegexCode renders it for the current language.
        /// The two native strings are destroyed in reverse order of creation.
        /// </summary>
        internal static void BuildRegexFromInput(MainWindow* self)
        {
            basic_string text;
            basic_string pattern;
            to_native_string(&text, GetTextBoxConst((auto_gcroot_TextBox*)((nint)self + 4)).Text);
            BuildRegex(&pattern, &text);
            rich_text_box_set_text(GetRichTextBox((auto_gcroot_RichTextBox*)((nint)self + 264)), &pattern);
            ShowRegexCode(self, &pattern);
            destroy_string(&pattern);
            destroy_string(&text);
        }
        /// <summary>
        /// Formats the pattern as a literal for the language at offset 0, puts it in the code box
        /// at offset 272 and passes the same text to the VSButton at offset 36.
        /// </summary>
        internal static void ShowRegexCode(MainWindow* self, basic_string* pattern)
        {
            basic_string code;
            WriteRegexCode(&code, *(int*)self, pattern);
            rich_text_box_set_text(GetRichTextBox((auto_gcroot_RichTextBox*)((nint)self + 272)), &code);
            vs_button_set_first_text((VSButton*)((nint)self + 36), &code);
            destroy_string(&code);
        }
        /// <summary>
        /// Finds the selected element by stepping a fresh iterator forward SelectedIndex times.
        /// Index 2 steps twice and lands on the third entry. Index 0, or -1 when nothing is
        /// selected, leaves the first entry. The string at offset 0 of that description, the
        /// element text, goes to InsertRegex.
        /// </summary>
        internal static void InsertSelectedElement(MainWindow* self)
        {
            ElementConstIterator element;
            ElementsBegin((ElementVector*)((nint)self + 108), &element);
            for (int index = GetListViewConst((auto_gcroot_ListView*)((nint)self + 280)).SelectedIndex; index > 0; index--)
            {
                IncrementElementIterator(&element);
            }
            InsertRegex(self, (basic_string*)DereferenceElementIterator(&element));
        }
        /// <summary>
        /// Scans the sample once, left to right. A kind 0 character is emitted on its own through
        /// Regex.Escape, while a run of letters, digits or white space collapses into one class
        /// with +, however long it is. For example, "ab 12-x" gives [A-Za-z]+, \s+, \d+, then '-'
        /// (left unchanged by Regex.Escape), then [A-Za-z]+. An empty sample gives an empty
        /// pattern.
        /// </summary>
        internal static basic_string* BuildRegex(basic_string* result, basic_string* text)
        {
            string sample = to_managed_string(text);
            StringBuilder pattern = new StringBuilder();
            int position = 0;
            while (position < sample.Length)
            {
                int kind = CharacterKind(sample[position]);
                if (kind == 0)
                {
                    pattern.Append(Regex.Escape(sample[position].ToString()));
                    position++;
                }
                else
                {
                    // The current character already has this kind, so the inner loop advances at
                    // least once and the outer loop cannot stall.
                    while (position < sample.Length && CharacterKind(sample[position]) == kind)
                    {
                        position++;
                    }
                    pattern.Append(kind == 1 ? "[A-Za-z]+" : kind == 2 ? "\\d+" : "\\s+");
                }
            }
            return to_native_string(result, pattern.ToString());
        }
        /// <summary>
        /// Only ASCII letters and digits get kinds 1 and 2. Other letters, such as é, fall to kind
        /// 0 and are escaped one by one. Any character for which char.IsWhiteSpace is true, Unicode
        /// spaces included, gets kind 3.
        /// </summary>
        internal static int CharacterKind(char character)
        {
            int result = 0;
            if ((character >= 'A' && character <= 'Z') || (character >= 'a' && character <= 'z'))
            {
                result = 1;
            }
            else if (character >= '0' && character <= '9')
            {
                result = 2;
            }
            else if (char.IsWhiteSpace(character))
            {
                result = 3;
            }
            return result;
        }
        /// <summary>
        /// Sizes the vector to three 4-byte entries and stores each entry's own index, so entry i
        /// holds language i, the same numbering LanguageName and WriteRegexCode use.
        /// </summary>
        internal static LanguageVector* CreateLanguages(LanguageVector* self)
        {
            InitVector((_Container_base_aux*)self, 3u, 4u);
            for (int language = 0; language < 3; language++)
            {
                *(int*)LanguageAt(self, (uint)language) = language;
            }
            return self;
        }
        internal static basic_string* LanguageName(basic_string* result, int language)
        {
            // Any value other than 0 or 1 gets the third name.
            return to_native_string(result, language == 0 ? "C#" : language == 1 ? "Visual Basic" : "Java");
        }
        /// <summary>
        /// Language 0 gets a verbatim literal, so backslashes stay and only quotes are doubled.
        /// Language 1 also doubles quotes. Any other value escapes backslashes before quotes,
        /// because in the reverse order the backslash added for each quote would be doubled too.
        /// For example, the pattern \d"x becomes @"\d""x", "\d""x" and "\\d\"x".
        /// </summary>
        internal static basic_string* WriteRegexCode(basic_string* result, int language, basic_string* pattern)
        {
            string text = to_managed_string(pattern);
            if (language == 0)
            {
                text = "@\"" + text.Replace("\"", "\"\"") + "\"";
            }
            else if (language == 1)
            {
                text = "\"" + text.Replace("\"", "\"\"") + "\"";
            }
            else
            {
                text = "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            }
            return to_native_string(result, text);
        }
        internal static int LanguageOutsideVisualStudio(int language)
        {
            int result = language == 2 ? 1 : 0;
            return result;
        }
        /// <summary>
        /// Holds flat pairs of element and description, so the vector gets Length / 2 entries,
        /// twelve here, of 60 bytes each.
        /// </summary>
        internal static ElementVector* CreateElements(ElementVector* self)
        {
            string[] elements =
            {
                ".", "Any character except a new line",
                "\\d", "A digit",
                "\\w", "A word character",
                "\\s", "A white-space character",
                "^", "The start of the line",
                "$", "The end of the line",
                "*", "Zero or more times",
                "+", "One or more times",
                "?", "Zero times or once",
                "[]", "One of the characters in the brackets",
                "()", "A group",
                "|", "Either the left or the right side",
            };
            InitVector((_Container_base_aux*)self, (uint)elements.Length / 2u, 60u);
            for (int index = 0; index < elements.Length / 2; index++)
            {
                // Reads the data pointer at offset 12 of the vector and adds index * 60. Index 2,
                // for example, lands 120 bytes in. The element string goes at 0, the description
                // at 28 and a zero int at 56.
                byte* element = (byte*)(*(int*)((nint)self + 12) + index * 60);
                to_native_string((basic_string*)element, elements[2 * index]);
                to_native_string((basic_string*)(element + 28), elements[2 * index + 1]);
                *(int*)(element + 56) = 0;
            }
            return self;
        }
        internal static void start_order_now()
        {
            start_document(ConfigurationManager.AppSettings["OrderUrl"]);
        }
        internal static void start_email_support()
        {
            // The mailto: prefix makes the shell open a new message to the address from the
            // SupportEmail app setting.
            start_document("mailto:" + ConfigurationManager.AppSettings["SupportEmail"]);
        }
        /// <summary>
        /// Hands the address to the shell through Process.Start. Any exception it throws is caught
        /// and dropped, so a failed launch leaves the window unchanged.
        /// </summary>
        internal static void start_document(string address)
        {
            try
            {
                System.Diagnostics.Process.Start(address);
            }
            catch (Exception)
            {
            }
        }
    }
}
