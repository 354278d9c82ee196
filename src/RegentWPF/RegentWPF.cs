using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace RegentWPF
{
    internal partial class Module1
    {
        internal static unsafe sbyte* range_iterator_pointer(boost.iterator_range_chars* c)
        {
            sbyte* d = range_first(c);
            return d;
        }
        internal static unsafe std._String_iterator* erase_range(std._String_iterator* c, std.basic_string* Input, std._String_iterator From, std._String_iterator To)
        {
            std._String_iterator* d;
            std._String_const_iterator e;
            std._String_const_iterator f = To;
            e = From;
            string_erase(Input, c, e, f);
            d = c;
            return d;
        }
        internal static unsafe void insert_range(std.basic_string* Input, std._String_iterator At, std.oh Begin, std.oh End)
        {
            std._String_const_iterator c = At;
            string_insert(Input, c, Begin, End);
        }
        internal static unsafe sbyte* empty_range_begin(boost.algorithm.detail.empty_container* c)
        {
            sbyte* d = empty_container_begin(c);
            return d;
        }
        internal static unsafe sbyte* empty_range_end(boost.algorithm.detail.empty_container* c)
        {
            sbyte* d = empty_container_end(c);
            return d;
        }
        internal static unsafe std.allocator_pointer* convert_allocator(std.allocator_pointer* c, std.allocator_char* d)
        {
            return c;
        }
        internal static unsafe void destroy_pointer(sbyte** _Ptr)
        {
        }
        internal static unsafe std.eg* convert_allocator(std.eg* c, std.allocator_char* d)
        {
            return c;
        }
        internal static unsafe sbyte* empty_container_begin(boost.algorithm.detail.empty_container* c)
        {
            sbyte* d = (sbyte*)0;
            return d;
        }
        internal static unsafe sbyte* empty_container_end(boost.algorithm.detail.empty_container* c)
        {
            sbyte* d = (sbyte*)0;
            return d;
        }
        internal static unsafe sbyte* const_iterator_value(std.oh* c)
        {
            sbyte* d = checked_const_iterator_value((std.oi*)c);
            return d;
        }
        internal static unsafe uint max_size(std.oq* c)
        {
            uint d = allocator_max_size((std.allocator_char*)((byte*)c + 12));
            return d;
        }
        internal static unsafe sbyte** allocate_pointers(std.allocator_pointer* c, uint _Count)
        {
            sbyte** d = allocate_pointer_storage(_Count, (sbyte*)0);
            return d;
        }
        internal static unsafe std.random_access_iterator_tag* iterator_category(std.random_access_iterator_tag* c, sbyte** d)
        {
            std.random_access_iterator_tag* e = c;
            return e;
        }
        internal static unsafe std.random_access_iterator_tag* iterator_category(std.random_access_iterator_tag* c, std.oh* d)
        {
            std.random_access_iterator_tag* e = c;
            return e;
        }
        internal static unsafe void replace_range(std.basic_string* c, std._String_const_iterator _Where, std.oh _First, std.oh _Last, std.input_iterator_tag __unnamed003)
        {
            string_replace(c, _Where, _Where, _First, _Last);
        }
        internal static unsafe int iterator_difference(std.oi* c, std.oi* _Right)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)c) || !IteratorBaseAuxSameContainer((std._Iterator_base_aux*)c, (std._Iterator_base_aux*)_Right))
            {
                _invalid_parameter_noinfo();
            }
            int e;
            if ((uint)(*(int*)((byte*)_Right + 4)) <= (uint)(*(int*)((byte*)c + 4)))
            {
                e = *(int*)((byte*)c + 4) - *(int*)((byte*)_Right + 4);
            }
            else
            {
                e = -(*(int*)((byte*)_Right + 4) - *(int*)((byte*)c + 4));
            }
            int d = e;
            return d;
        }
        internal static unsafe std.oh* advance_iterator(std.oh* c, int _Off)
        {
            advance_const_iterator((std.oi*)c, _Off);
            std.oh* d = c;
            return d;
        }
        internal static unsafe std.oi* advance_const_iterator(std.oi* c, int _Off)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)c))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)c + 4) + _Off) > (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 24) + *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 28)) || (uint)(*(int*)((byte*)c + 4) + _Off) < (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 24)))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + _Off;
            std.oi* d = c;
            return d;
        }
        internal static unsafe sbyte* checked_base(std._String_iterator* _It)
        {
            sbyte* c;
            std._Different_checked_iterator_base_type_tag d = new std._Different_checked_iterator_base_type_tag();
            c = checked_base(_It, d);
            return c;
        }
        internal static unsafe std.random_access_iterator_tag* iterator_category(std.random_access_iterator_tag* c, std._String_iterator* d, std._String_iterator* e)
        {
            std.random_access_iterator_tag* f = c;
            return f;
        }
        internal static unsafe std._Scalar_ptr_iterator_tag pointer_category(std._String_iterator* c, std._String_iterator* d)
        {
            std._Scalar_ptr_iterator_tag e, f;
            f = new std._Scalar_ptr_iterator_tag();
            e = f;
            return e;
        }
        internal static unsafe std._String_iterator* range_begin(std._String_iterator* c, boost.iterator_range_string* r)
        {
            range_begin_impl(c, r);
            std._String_iterator* d = c;
            return d;
        }
        internal static unsafe std._String_iterator* range_end(std._String_iterator* c, boost.iterator_range_string* r)
        {
            range_end_impl(c, r);
            std._String_iterator* d = c;
            return d;
        }
        internal static unsafe sbyte** unchecked_base(sbyte*** _It)
        {
            sbyte** c;
            std._Unchanged_checked_iterator_base_type_tag d = new std._Unchanged_checked_iterator_base_type_tag();
            c = unchecked_base(_It, d);
            return c;
        }
        internal static unsafe std._Scalar_ptr_iterator_tag pointer_category(sbyte*** c, sbyte*** d)
        {
            std._Scalar_ptr_iterator_tag e, f;
            f = new std._Scalar_ptr_iterator_tag();
            e = f;
            return e;
        }
        internal static unsafe sbyte** copy_pointers(sbyte** _First, sbyte** _Last, sbyte** _Dest, std.allocator_pointer* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
        {
            uint c = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
            sbyte** d;
            sbyte** e = (sbyte**)((byte*)_Dest + (int)(c * 4u));
            if (c > 0u)
            {
                memmove_s((void*)_Dest, c * 4u, (void*)_First, c * 4u);
            }
            d = e;
            return d;
        }
        internal static unsafe void fill_pointers(sbyte** _First, uint _Count, sbyte** _Val, std.allocator_pointer* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
        {
            unchecked_fill_n_pointers(_First, _Count, _Val);
        }
        internal static unsafe void destroy_pointers(sbyte** _First, sbyte** _Last, std.allocator_pointer* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
        {
        }
        internal static unsafe sbyte* checked_base(std._String_iterator* _It, std._Different_checked_iterator_base_type_tag __unnamed001)
        {
            sbyte* c = string_iterator_pointer(_It);
            return c;
        }
        internal static unsafe std._String_iterator* range_begin_impl(std._String_iterator* d, boost.iterator_range_string* c)
        {
            iterator_range_begin(c, d);
            std._String_iterator* e = d;
            return e;
        }
        internal static unsafe std._String_iterator* range_end_impl(std._String_iterator* d, boost.iterator_range_string* c)
        {
            iterator_range_end(c, d);
            std._String_iterator* e = d;
            return e;
        }
        internal static unsafe sbyte** unchecked_base(sbyte*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
        {
            sbyte** c = *(sbyte***)_It;
            return c;
        }
        internal static unsafe sbyte* string_iterator_pointer(std._String_iterator* c)
        {
            sbyte* d = *(sbyte**)((byte*)c + 4);
            return d;
        }
        internal static unsafe std.random_access_iterator_tag* iterator_category(std.random_access_iterator_tag* c, sbyte*** d)
        {
            std.random_access_iterator_tag* e = c;
            return e;
        }
        internal static unsafe void fill_n_pointers(sbyte** _First, uint _Count, sbyte** _Val, std._Range_checked_iterator_tag __unnamed003)
        {
            while (0u < _Count)
            {
                *_First = *_Val;
                _Count = _Count - 1u;
                _First = (sbyte**)((byte*)_First + 4);
            }
        }
        internal static unsafe std.oh* increment_iterator(std.oh* c)
        {
            increment_const_iterator((std.oi*)c);
            std.oh* d = c;
            return d;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean iterators_differ(std.oi* c, std.oi* _Right)
        {
            int e;
            if (!iterators_equal(c, _Right))
            {
                e = 1;
            }
            else
            {
                e = 0;
            }
            bool d = e != 0;
            return d;
        }
        internal static unsafe std.oi* increment_const_iterator(std.oi* c)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)c))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)c + 4)) >= (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 24) + *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 28)))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + 1;
            std.oi* d = c;
            return d;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean iterators_equal(std.oi* c, std.oi* _Right)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)c) || !IteratorBaseAuxSameContainer((std._Iterator_base_aux*)c, (std._Iterator_base_aux*)_Right))
            {
                _invalid_parameter_noinfo();
            }
            int e;
            if (*(int*)((byte*)c + 4) == *(int*)((byte*)_Right + 4))
            {
                e = 1;
            }
            else
            {
                e = 0;
            }
            bool d = e != 0;
            return d;
        }
        internal static unsafe int iterator_distance(std.oh* c, std.oi* _Right)
        {
            int d = iterator_difference((std.oi*)c, _Right);
            return d;
        }
        internal static unsafe std._String_iterator* advance_string_iterator(std._String_iterator* c, int _Off)
        {
            advance_const_string_iterator((std._String_const_iterator*)c, _Off);
            std._String_iterator* d = c;
            return d;
        }
        internal static unsafe sbyte* string_iterator_value(std._String_iterator* c)
        {
            sbyte* d = const_string_iterator_value((std._String_const_iterator*)c);
            return d;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean string_iterators_equal(std._String_const_iterator* c, std._String_const_iterator* _Right)
        {
            if (*(int*)c != -4)
            {
                if (!IteratorBaseSecureHasContainer((std._Iterator_base_secure*)c) || !IteratorBaseSecureSameContainer((std._Iterator_base_secure*)c, (std._Iterator_base_secure*)_Right))
                {
                    _invalid_parameter_noinfo();
                }
            }
            int e;
            if (*(int*)((byte*)c + 4) == *(int*)((byte*)_Right + 4))
            {
                e = 1;
            }
            else
            {
                e = 0;
            }
            bool d = e != 0;
            return d;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean string_iterators_differ(std._String_const_iterator* c, std._String_const_iterator* _Right)
        {
            int e;
            if (!string_iterators_equal(c, _Right))
            {
                e = 1;
            }
            else
            {
                e = 0;
            }
            bool d = e != 0;
            return d;
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.detail.shared_count* copy_shared_count(boost.detail.shared_count* c, boost.detail.shared_count* r)
        {
            *(int*)c = *(int*)r;
            if (*(int*)c != 0)
            {
                add_shared_reference(*(int*)c);
            }
            return c;
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.detail.weak_count* copy_weak_count(boost.detail.weak_count* c, boost.detail.weak_count* r)
        {
            *(int*)c = *(int*)r;
            if (*(int*)c != 0)
            {
                add_weak_reference(*(int*)c);
            }
            return c;
        }
        internal static unsafe void destroy_bad_weak_ptr(boost.bad_weak_ptr* c)
        {
            DestroyException((std.exception*)c);
        }
        internal static unsafe std.auto_ptr* auto_ptr_init(std.auto_ptr* c, sbyte* _Ptr)
        {
            *(sbyte**)c = _Ptr;
            return c;
        }
        internal static unsafe void auto_ptr_delete(std.auto_ptr* c)
        {
            delete(*(sbyte**)c);
        }
        internal static unsafe sbyte* auto_ptr_get(std.auto_ptr* c)
        {
            sbyte* d = *(sbyte**)c;
            return d;
        }
        internal static unsafe sbyte* auto_ptr_release(std.auto_ptr* c)
        {
            sbyte* d;
            sbyte* e = *(sbyte**)c;
            *(int*)c = 0;
            d = e;
            return d;
        }
        internal static void add_auto_row_definition(System.Windows.Controls.Grid grid)
        {
            RowDefinition row = new RowDefinition();
            row.Height = System.Windows.GridLength.Auto;
            grid.RowDefinitions.Add(row);
        }
        internal static void add_star_row_definition(double height, System.Windows.Controls.Grid grid)
        {
            RowDefinition row = new RowDefinition();
            row.Height = new GridLength(height, GridUnitType.Star);
            grid.RowDefinitions.Add(row);
        }
        internal static void add_auto_column_definition(System.Windows.Controls.Grid grid)
        {
            ColumnDefinition col = new ColumnDefinition();
            col.Width = System.Windows.GridLength.Auto;
            grid.ColumnDefinitions.Add(col);
        }
        internal static void add_star_column_definition(double width, System.Windows.Controls.Grid grid)
        {
            ColumnDefinition col = new ColumnDefinition();
            col.Width = new GridLength(width, GridUnitType.Star);
            grid.ColumnDefinitions.Add(col);
        }
        internal static void add_child(System.Windows.Controls.Grid grid, FrameworkElement child, uint row, uint column)
        {
            grid.Children.Add(child);
            Grid.SetRow(child, (int)row);
            Grid.SetColumn(child, (int)column);
        }
        unsafe internal static global::System.Windows.Controls.Label create_label(std.basic_string* text)
        {
            Label label = new Label();
            label.Content = to_managed_string(text);
            label.VerticalAlignment = VerticalAlignment.Center;
            Label result = label;
            return result;
        }
        internal static void paste_from_clipboard(global::System.Windows.Controls.TextBox box)
        {
            string clip = null;
            clip = null;
            try
            {
                clip = Clipboard.GetText();
            }
            catch (global::System.Exception exc)
            {
            }
            if (clip != null)
            {
                clip = clip.Replace("\n", " ");
                clip = clip.Replace("\r", " ");
                box.Text = clip;
                box.CaretIndex = box.Text.Length;
                box.Focus();
            }
        }
        unsafe internal static void copy_text_to_clipboard(std.basic_string* text)
        {
            try
            {
                Clipboard.SetText(to_managed_string(text));
            }
            catch (global::System.Exception exc)
            {
            }
        }
        unsafe internal static void copy_to_clipboard(global::System.Windows.Controls.RichTextBox box)
        {
            std.basic_string text;
            copy_text_to_clipboard(rich_text_box_get_text(&text, box));
            destroy_string(&text);
        }
        unsafe internal static std.basic_string* rich_text_box_get_text(std.basic_string* result, global::System.Windows.Controls.RichTextBox box)
        {
            TextRange range = new TextRange(box.Document.ContentStart, box.Document.ContentEnd);
            return to_native_string(result, range.Text.TrimEnd('\r', '\n'));
        }
        unsafe internal static void add_menu_item(System.Windows.Controls.ItemsControl menu, MenuItem item, std.basic_string* header)
        {
            item.Header = to_managed_string(header);
            menu.Items.Add(item);
        }
        unsafe internal static void add_grid_view_column(global::System.Windows.Controls.GridView grid_view, std.basic_string* header, std.basic_string* binding)
        {
            GridViewColumn column = new GridViewColumn();
            column.Header = to_managed_string(header);
            column.DisplayMemberBinding = new Binding(to_managed_string(binding));
            grid_view.Columns.Add(column);
        }
        unsafe internal static void rich_text_box_set_text(global::System.Windows.Controls.RichTextBox box, std.basic_string* text)
        {
            box.Document.Blocks.Clear();
            Paragraph par = new Paragraph();
            box.Document.Blocks.Add(par);
            Run run = new Run(to_managed_string(text));
            par.Inlines.Add(run);
        }
        internal static uint rich_box_offset(global::System.Windows.Controls.RichTextBox box, global::System.Windows.Documents.TextPointer p)
        {
            int i;
            uint result, num;
            int offset = box.Document.ContentStart.GetOffsetToPosition(p);
            if (offset <= 0)
            {
                result = 0u;
            }
            else
            {
                num = 0u;
                for (i = 0; i < offset; i++)
                {
                    if (box.Document.ContentStart.GetPositionAtOffset(i).GetPointerContext(LogicalDirection.Forward) == TextPointerContext.Text)
                    {
                        num += 1u;
                    }
                }
                result = num;
            }
            return result;
        }
        internal static global::System.Windows.Documents.TextPointer rich_box_position(global::System.Windows.Controls.RichTextBox box, uint offset)
        {
            int i = 0;
            uint num = 0u;
            TextPointerContext contextOfPos;
            while (num < offset)
            {
                contextOfPos = box.Document.ContentStart.GetPositionAtOffset(i).GetPointerContext(LogicalDirection.Forward);
                if (contextOfPos == TextPointerContext.Text)
                {
                    num += 1u;
                }
                if (contextOfPos == TextPointerContext.None)
                {
                    break;
                }
                i++;
            }
            TextPointer result = box.Document.ContentStart.GetPositionAtOffset(i);
            return result;
        }
        internal static unsafe std.PrettyFormatBlockConstIterator* blocks_begin(std.PrettyFormatBlockVector* c, std.PrettyFormatBlockConstIterator* d)
        {
            init_block_iterator(d, *(PrettyFormatBlock**)((byte*)c + 12), (std._Container_base_aux*)c);
            std.PrettyFormatBlockConstIterator* e = d;
            return e;
        }
        internal static unsafe std.PrettyFormatBlockConstIterator* blocks_end(std.PrettyFormatBlockVector* c, std.PrettyFormatBlockConstIterator* d)
        {
            init_block_iterator(d, *(PrettyFormatBlock**)((byte*)c + 16), (std._Container_base_aux*)c);
            std.PrettyFormatBlockConstIterator* e = d;
            return e;
        }
        internal static unsafe PrettyFormatBlock* block_value(std.PrettyFormatBlockConstIterator* c)
        {
            PrettyFormatBlock* d = checked_block_value(c);
            return d;
        }
        internal static unsafe std.PrettyFormatBlockConstIterator* increment_block_iterator(std.PrettyFormatBlockConstIterator* c)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)c))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)c + 4)) >= ((uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 16))))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + 32;
            std.PrettyFormatBlockConstIterator* d = c;
            return d;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean block_iterators_differ(std.PrettyFormatBlockConstIterator* c, std.PrettyFormatBlockConstIterator* _Right)
        {
            int e;
            if (!block_iterators_equal(c, _Right))
            {
                e = 1;
            }
            else
            {
                e = 0;
            }
            bool d = e != 0;
            return d;
        }
        internal static unsafe std.PrettyFormatBlockConstIterator* init_block_iterator(std.PrettyFormatBlockConstIterator* c, PrettyFormatBlock* _Ptr, std._Container_base_aux* _Pvector)
        {
            construct_block_iterator((std.ro*)c);
            if (_Pvector == null || ((uint)(*(int*)((byte*)_Pvector + 12))) > (uint)_Ptr || (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + 16)))
            {
                _invalid_parameter_noinfo();
            }
            AdoptContainer((std._Iterator_base_aux*)c, _Pvector);
            *(PrettyFormatBlock**)((byte*)c + 4) = _Ptr;
            return c;
        }
        internal static unsafe PrettyFormatBlock* checked_block_value(std.PrettyFormatBlockConstIterator* c)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)c))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)c + 4)) >= (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 16)))
            {
                _invalid_parameter_noinfo();
            }
            PrettyFormatBlock* d = *(PrettyFormatBlock**)((byte*)c + 4);
            return d;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean block_iterators_equal(std.PrettyFormatBlockConstIterator* c, std.PrettyFormatBlockConstIterator* _Right)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)c) || !IteratorBaseAuxSameContainer((std._Iterator_base_aux*)c, (std._Iterator_base_aux*)_Right))
            {
                _invalid_parameter_noinfo();
            }
            int e;
            if (*(int*)((byte*)c + 4) == *(int*)((byte*)_Right + 4))
            {
                e = 1;
            }
            else
            {
                e = 0;
            }
            bool d = e != 0;
            return d;
        }
        internal static unsafe std.ro* construct_block_iterator(std.ro* c)
        {
            construct_block_iterator_base((std.rp*)c);
            return c;
        }
        internal static unsafe std.rp* construct_block_iterator_base(std.rp* c)
        {
            InitIteratorBaseAux((std._Iterator_base_aux*)c);
            return c;
        }
        unsafe internal static global::System.Windows.Controls.Button vs_button_control(VSButton* c)
        {
            Button button = GetButton((msclr.auto_gcroot_Button*)((byte*)c + 4));
            return button;
        }
        internal static unsafe void destroy_function(std.tr1.function* c)
        {
            destroy_bound_string((std.tr1.bound_string*)c);
        }
        internal static unsafe void destroy_bound_string(std.tr1.bound_string* c)
        {
            destroy_string((std.basic_string*)((byte*)c + 4));
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.tr1.function* copy_function(std.tr1.function* c, std.tr1.function* d)
        {
            assign_bound_string((std.tr1.bound_string*)c, (std.tr1.bound_string*)d);
            return c;
        }
        internal static unsafe void vs_button_on_event(VSButton* c, object sender, EventArgs e)
        {
            vs_button_refresh_availability(c);
            vs_button_update_enabled(c);
        }
        internal static unsafe void vs_button_update_enabled(VSButton* c)
        {
            bool is_allowed_by_Regent;
            if (*(byte*)((byte*)c + 64) != 0 && !string_empty((std.basic_string*)((byte*)c + 8)))
            {
                is_allowed_by_Regent = true;
            }
            else
            {
                is_allowed_by_Regent = false;
            }
            GetButtonConst((msclr.auto_gcroot_Button*)((byte*)c + 4)).IsEnabled = is_allowed_by_Regent;
        }
        unsafe internal static void vs_button_set_first_text(VSButton* c, std.basic_string* s)
        {
            assign_string((std.basic_string*)((byte*)c + 8), s);
            vs_button_update_enabled(c);
        }
        unsafe internal static void vs_button_set_second_text(VSButton* c, std.basic_string* s)
        {
            assign_string((std.basic_string*)((byte*)c + 36), s);
            vs_button_update_enabled(c);
        }
        internal static unsafe void vs_button_show(VSButton* c)
        {
            if (visual_studio_is_running((VisualStudio*)((byte*)c + 68)))
            {
                vs_button_refresh_availability(c);
                GetButtonConst((msclr.auto_gcroot_Button*)((byte*)c + 4)).Visibility = System.Windows.Visibility.Visible;
                dispatcher_timer_target((msclr.auto_gcroot_DispatcherTimer*)c).Start();
            }
        }
        internal static unsafe void vs_button_hide(VSButton* c)
        {
            GetButtonConst((msclr.auto_gcroot_Button*)((byte*)c + 4)).Visibility = System.Windows.Visibility.Collapsed;
            dispatcher_timer_target((msclr.auto_gcroot_DispatcherTimer*)c).Stop();
        }
        internal static unsafe void vs_button_refresh_availability(VSButton* c)
        {
            if (!visual_studio_is_running((VisualStudio*)((byte*)c + 68)))
            {
                *(System.Boolean*)((byte*)c + 64) = false;
            }
            else
            {
                *(System.Boolean*)((byte*)c + 64) = visual_studio_can_insert((VisualStudio*)((byte*)c + 68));
            }
        }
        internal static unsafe void destroy_optional_guid(boost.optional_GUID* c)
        {
            destroy_optional_guid_base((boost.optional_detail.optional_base_GUID*)c);
        }
        internal static unsafe void destroy_optional_string(boost.optional_string* c)
        {
            destroy_optional_string_base((boost.optional_detail.optional_base_string*)c);
        }
        internal static unsafe void destroy_shared_function(std.tr1.shared_function* c)
        {
            delete_function_impl((std.tr1.function_base*)c);
        }
        internal static unsafe void destroy_optional_guid_base(boost.optional_detail.optional_base_GUID* c)
        {
            destroy_guid_if_set(c);
        }
        internal static unsafe void destroy_optional_string_base(boost.optional_detail.optional_base_string* c)
        {
            destroy_string_if_set(c);
        }
        internal static unsafe void destroy_guid_if_set(boost.optional_detail.optional_base_GUID* c)
        {
            if (*(byte*)c != 0)
            {
                boost.mpl.false_ instance = new boost.mpl.false_();
                destroy_guid_value(c, instance);
            }
        }
        internal static unsafe void destroy_string_if_set(boost.optional_detail.optional_base_string* c)
        {
            if (*(byte*)c != 0)
            {
                boost.mpl.false_ instance = new boost.mpl.false_();
                destroy_string_value(c, instance);
            }
        }
        internal static unsafe void destroy_guid_value(boost.optional_detail.optional_base_GUID* c, boost.mpl.false_ __unnamed001)
        {
            guid_value(c);
            *(System.Boolean*)c = false;
        }
        internal static unsafe void destroy_string_value(boost.optional_detail.optional_base_string* c, boost.mpl.false_ __unnamed001)
        {
            destroy_string(string_value(c));
            *(System.Boolean*)c = false;
        }
        internal static unsafe _GUID* guid_value(boost.optional_detail.optional_base_GUID* c)
        {
            _GUID* result;
            boost.mpl.false_ instance = new boost.mpl.false_();
            result = guid_pointer(c, guid_storage(c), instance);
            return result;
        }
        internal static unsafe std.basic_string* string_value(boost.optional_detail.optional_base_string* c)
        {
            std.basic_string* result;
            boost.mpl.false_ instance = new boost.mpl.false_();
            result = string_pointer(c, string_storage(c), instance);
            return result;
        }
        internal static unsafe _GUID* guid_storage(boost.optional_detail.optional_base_GUID* c)
        {
            _GUID* result = (_GUID*)(guid_address((boost.optional_detail.aligned_storage_GUID*)((byte*)c + 4)));
            return result;
        }
        unsafe internal static _GUID* guid_pointer(boost.optional_detail.optional_base_GUID* c, _GUID* p, boost.mpl.false_ __unnamed001)
        {
            _GUID* result = p;
            return result;
        }
        internal static unsafe std.basic_string* string_storage(boost.optional_detail.optional_base_string* c)
        {
            std.basic_string* result = (std.basic_string*)(string_address((boost.optional_detail.aligned_storage_string*)((byte*)c + 4)));
            return result;
        }
        internal static unsafe std.basic_string* string_pointer(boost.optional_detail.optional_base_string* c, std.basic_string* p, boost.mpl.false_ __unnamed001)
        {
            std.basic_string* result = p;
            return result;
        }
        internal static unsafe void* guid_address(boost.optional_detail.aligned_storage_GUID* c)
        {
            void* result = (void*)c;
            return result;
        }
        internal static unsafe void* string_address(boost.optional_detail.aligned_storage_string* c)
        {
            void* result = (void*)c;
            return result;
        }
        internal static unsafe std.sm* construct_allocator(std.sm* c)
        {
            return c;
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.sm* construct_allocator(std.sm* c, std.sm* d)
        {
            return c;
        }
        internal static unsafe void set_function_impl(std.tr1.function_base* c, std.tr1.function_impl* _Ptr)
        {
            *(int*)((byte*)c + 16) = (int)_Ptr;
        }
        internal static unsafe void destroy_node_value(std.tr1.node* c)
        {
            destroy_slot_value((std.tr1.slot*)((byte*)c + 4));
        }
        internal static unsafe void release_node_value(std.tr1.node* c)
        {
            release_slot_value((std.tr1.slot*)((byte*)c + 4));
        }
        unsafe internal static void* node_value_address(std.tr1.node* c)
        {
            void* result = (void*)slot_function_pointer((std.tr1.slot_function*)((byte*)c + 4));
            return result;
        }
        internal static unsafe std.sr* construct_node_allocator(std.sr* c)
        {
            return c;
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.sr* construct_node_allocator(std.sr* c, std.sr* d)
        {
            return c;
        }
        internal static unsafe std.tr1.node* allocate_nodes(std.sr* c, uint _Count)
        {
            std.tr1.node* result = allocate_node_storage(_Count, (void*)null);
            return result;
        }
        internal static unsafe void destroy_slot(std.tr1.slot* c)
        {
            destroy_slot_function((std.tr1.slot_function*)c);
        }
        internal static unsafe void destroy_slot_function(std.tr1.slot_function* c)
        {
            destroy_function((std.tr1.function*)c);
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.tr1.slot* assign_slot(std.tr1.slot* c, std.tr1.slot* d)
        {
            assign_slot_function((std.tr1.slot_function*)c, (std.tr1.slot_function*)d);
            return c;
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.tr1.slot_function* assign_slot_function(std.tr1.slot_function* c, std.tr1.slot_function* d)
        {
            copy_function((std.tr1.function*)c, (std.tr1.function*)d);
            return c;
        }
        internal static unsafe std.tr1.slot* assign_slot(std.tr1.slot* c, std.tr1.function* _Val)
        {
            assign_slot_function((std.tr1.slot_function*)c, _Val);
            return c;
        }
        unsafe internal static std.tr1.function* slot_function_pointer(std.tr1.slot_function* c)
        {
            std.tr1.function* result = (std.tr1.function*)c;
            return result;
        }
        internal static unsafe void deallocate_node(std.sr* c, std.tr1.node* _Ptr, uint __unnamed001)
        {
            delete(_Ptr);
        }
        internal static unsafe void destroy_node(std.sr* c, std.tr1.node* _Ptr)
        {
            destroy_node_object(_Ptr);
        }
        internal static unsafe std.tr1.slot_function* assign_slot_function(std.tr1.slot_function* c, std.tr1.function* _Val)
        {
            copy_function((std.tr1.function*)c, _Val);
            return c;
        }
        internal static unsafe std.sr* construct_node_allocator(std.sr* c, std.sm* d)
        {
            return c;
        }
        internal static unsafe void destroy_slot_value(std.tr1.slot* c)
        {
            destroy_function_object(slot_function_pointer((std.tr1.slot_function*)c));
        }
        internal static unsafe void release_slot_value(std.tr1.slot* c)
        {
            release_function_object(slot_function_address((std.tr1.slot_function*)c));
        }
        unsafe internal static std.tr1.function* slot_function_address(std.tr1.slot_function* c)
        {
            std.tr1.function* result = (std.tr1.function*)c;
            return result;
        }
        internal static unsafe void construct_bound_string(std.tr1.bound_string* c, std.tr1._Nil* _Bx0, std.tr1._Nil* _Bx1, std.tr1._Nil* _Bx2, std.tr1._Nil* _Bx3, std.tr1._Nil* _Bx4, std.tr1._Nil* _Bx5, std.tr1._Nil* _Bx6, std.tr1._Nil* _Bx7, std.tr1._Nil* _Bx8, std.tr1._Nil* _Bx9)
        {
            construct_bound_value((std.tr1.bound_value*)c, forward_bound_string((std.basic_string*)((byte*)c + 4), _Bx0, _Bx1, _Bx2, _Bx3, _Bx4, _Bx5, _Bx6, _Bx7, _Bx8, _Bx9));
        }
        internal static unsafe void construct_bound_string_copy(std.tr1.bound_string* c, std.tr1._Nil* _Bx0, std.tr1._Nil* _Bx1, std.tr1._Nil* _Bx2, std.tr1._Nil* _Bx3, std.tr1._Nil* _Bx4, std.tr1._Nil* _Bx5, std.tr1._Nil* _Bx6, std.tr1._Nil* _Bx7, std.tr1._Nil* _Bx8, std.tr1._Nil* _Bx9)
        {
            construct_bound_value_copy((std.tr1.bound_value*)c, forward_bound_string_copy((std.basic_string*)((byte*)c + 4), _Bx0, _Bx1, _Bx2, _Bx3, _Bx4, _Bx5, _Bx6, _Bx7, _Bx8, _Bx9));
        }
        unsafe internal static std.basic_string* forward_bound_string(std.basic_string* _Val, std.tr1._Nil* _Bx0, std.tr1._Nil* _Bx1, std.tr1._Nil* _Bx2, std.tr1._Nil* _Bx3, std.tr1._Nil* _Bx4, std.tr1._Nil* _Bx5, std.tr1._Nil* _Bx6, std.tr1._Nil* _Bx7, std.tr1._Nil* _Bx8, std.tr1._Nil* _Bx9)
        {
            std.basic_string* result = _Val;
            return result;
        }
        unsafe internal static std.basic_string* forward_bound_string_copy(std.basic_string* _Val, std.tr1._Nil* _Bx0, std.tr1._Nil* _Bx1, std.tr1._Nil* _Bx2, std.tr1._Nil* _Bx3, std.tr1._Nil* _Bx4, std.tr1._Nil* _Bx5, std.tr1._Nil* _Bx6, std.tr1._Nil* _Bx7, std.tr1._Nil* _Bx8, std.tr1._Nil* _Bx9)
        {
            std.basic_string* result = _Val;
            return result;
        }
        internal static unsafe void destroy_vector(std.tg* c)
        {
            destroy_vector_base((std.th*)c);
        }
        internal static unsafe void tidy_format_items(std.vector_format_item* c)
        {
            if (*(int*)((byte*)c + 12) != 0)
            {
                destroy_format_items(c, *(boost.io.detail.format_item**)((byte*)c + 12), *(boost.io.detail.format_item**)((byte*)c + 16));
                deallocate_format_items((std.allocator_format_item*)((byte*)c + 8), *(boost.io.detail.format_item**)((byte*)c + 12), (uint)((*(int*)((byte*)c + 20) - *(int*)((byte*)c + 12)) / 100));
            }
            *(int*)((byte*)c + 12) = 0;
            *(int*)((byte*)c + 16) = 0;
            *(int*)((byte*)c + 20) = 0;
        }
        internal static unsafe void destroy_format_items(std.vector_format_item* c, boost.io.detail.format_item* _First, boost.io.detail.format_item* _Last)
        {
            destroy_format_item_range(_First, _Last, (std.allocator_format_item*)((byte*)c + 8));
        }
        internal static unsafe void deallocate_format_items(std.allocator_format_item* c, boost.io.detail.format_item* _Ptr, uint __unnamed001)
        {
            delete(_Ptr);
        }
        unsafe internal static string to_managed_string(std.basic_string* c)
        {
            string result = new string(string_chars(c), 0, *(int*)((byte*)c + 20));
            return result;
        }
        unsafe internal static std.basic_string* to_native_string(std.basic_string* c, string text)
        {
            byte[] bytes = System.Text.Encoding.Default.GetBytes(text);
            construct_string(c);
            fixed (byte* d = bytes)
            {
                replace_chars(c, 0u, 0u, (sbyte*)d, (uint)bytes.Length);
            }
            return c;
        }
        internal static unsafe std.basic_string* construct_string(std.basic_string* c)
        {
            *(int*)c = 0;
            *(sbyte*)((byte*)c + 4) = 0;
            *(uint*)((byte*)c + 20) = 0u;
            *(uint*)((byte*)c + 24) = 15u;
            return c;
        }
        internal static unsafe sbyte* string_chars(std.basic_string* c)
        {
            sbyte* d;
            if (*(uint*)((byte*)c + 24) < 16u)
            {
                d = (sbyte*)((byte*)c + 4);
            }
            else
            {
                d = (sbyte*)(*(int*)((byte*)c + 4));
            }
            return d;
        }
        internal static unsafe std.basic_string* replace_chars(std.basic_string* c, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
        {
            uint size = *(uint*)((byte*)c + 20);
            uint length = size - _N0 + _Count;
            sbyte* d = (sbyte*)@new(length + 1u);
            memmove_s(d, length + 1u, string_chars(c), _Off);
            memmove_s(d + _Off, length + 1u - _Off, _Ptr, _Count);
            memmove_s(d + _Off + _Count, length + 1u - _Off - _Count, string_chars(c) + _Off + _N0, size - _Off - _N0);
            d[length] = 0;
            destroy_string(c);
            if (length < 16u)
            {
                memmove_s((byte*)c + 4, 16u, d, length + 1u);
                delete(d);
            }
            else
            {
                *(int*)((byte*)c + 4) = (int)d;
                *(uint*)((byte*)c + 24) = length;
            }
            *(uint*)((byte*)c + 20) = length;
            return c;
        }
        internal static unsafe uint string_iterator_offset(std.basic_string* c, std._String_const_iterator* _It)
        {
            if (*(int*)_It != (int)c || (uint)(*(int*)((byte*)_It + 4)) < (uint)string_chars(c) || (uint)(*(int*)((byte*)_It + 4)) > (uint)string_chars(c) + *(uint*)((byte*)c + 20))
            {
                _invalid_parameter_noinfo();
            }
            uint d = (uint)(*(int*)((byte*)_It + 4)) - (uint)string_chars(c);
            return d;
        }
        internal static unsafe void destroy_string(std.basic_string* c)
        {
            if (*(uint*)((byte*)c + 24) >= 16u)
            {
                delete((void*)(*(int*)((byte*)c + 4)));
            }
            *(uint*)((byte*)c + 24) = 15u;
            *(uint*)((byte*)c + 20) = 0u;
            *(sbyte*)((byte*)c + 4) = 0;
        }
        internal static unsafe std.basic_string* assign_string(std.basic_string* c, std.basic_string* s)
        {
            replace_chars(c, 0u, *(uint*)((byte*)c + 20), string_chars(s), *(uint*)((byte*)s + 20));
            return c;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean string_empty(std.basic_string* c)
        {
            bool d = *(uint*)((byte*)c + 20) == 0u;
            return d;
        }
        internal static unsafe std._String_iterator* string_erase(std.basic_string* Input, std._String_iterator* c, std._String_const_iterator _First, std._String_const_iterator _Last)
        {
            uint e = string_iterator_offset(Input, &_First);
            uint f = string_iterator_offset(Input, &_Last);
            if (f < e)
            {
                _invalid_parameter_noinfo();
            }
            replace_chars(Input, e, f - e, (sbyte*)0, 0u);
            *(int*)c = (int)Input;
            *(int*)((byte*)c + 4) = (int)(string_chars(Input) + e);
            return c;
        }
        internal static unsafe void string_insert(std.basic_string* Input, std._String_const_iterator _Where, std.oh _First, std.oh _Last)
        {
            replace_range(Input, _Where, _First, _Last, new std.input_iterator_tag());
        }
        internal static unsafe std.basic_string* string_replace(std.basic_string* c, std._String_const_iterator _First, std._String_const_iterator _Last, std.oh _First2, std.oh _Last2)
        {
            std.basic_string right;
            construct_string(&right);
            while (iterators_differ((std.oi*)&_First2, (std.oi*)&_Last2))
            {
                replace_chars(&right, *(uint*)((byte*)&right + 20), 0u, const_iterator_value(&_First2), 1u);
                increment_iterator(&_First2);
            }
            uint e = string_iterator_offset(c, &_First);
            uint f = string_iterator_offset(c, &_Last);
            if (f < e)
            {
                _invalid_parameter_noinfo();
            }
            replace_chars(c, e, f - e, string_chars(&right), *(uint*)((byte*)&right + 20));
            destroy_string(&right);
            return c;
        }
        internal static unsafe sbyte* checked_const_iterator_value(std.oi* c)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)c))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)c + 4)) >= (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 24) + *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)c) + 28)))
            {
                _invalid_parameter_noinfo();
            }
            sbyte* d = (sbyte*)(*(int*)((byte*)c + 4));
            return d;
        }
        internal static unsafe std._String_const_iterator* advance_const_string_iterator(std._String_const_iterator* c, int _Off)
        {
            if (!IteratorBaseSecureHasContainer((std._Iterator_base_secure*)c))
            {
                _invalid_parameter_noinfo();
            }
            std.basic_string* e = (std.basic_string*)(*(int*)c);
            if ((uint)(*(int*)((byte*)c + 4) + _Off) > (uint)string_chars(e) + *(uint*)((byte*)e + 20) || (uint)(*(int*)((byte*)c + 4) + _Off) < (uint)string_chars(e))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + _Off;
            return c;
        }
        internal static unsafe sbyte* const_string_iterator_value(std._String_const_iterator* c)
        {
            if (!IteratorBaseSecureHasContainer((std._Iterator_base_secure*)c))
            {
                _invalid_parameter_noinfo();
            }
            std.basic_string* e = (std.basic_string*)(*(int*)c);
            if ((uint)(*(int*)((byte*)c + 4)) >= (uint)string_chars(e) + *(uint*)((byte*)e + 20))
            {
                _invalid_parameter_noinfo();
            }
            sbyte* d = (sbyte*)(*(int*)((byte*)c + 4));
            return d;
        }
        internal static unsafe sbyte* range_first(boost.iterator_range_chars* c)
        {
            sbyte* d = (sbyte*)(*(int*)c);
            return d;
        }
        internal static unsafe std._String_iterator* iterator_range_begin(boost.iterator_range_string* c, std._String_iterator* d)
        {
            *d = *(std._String_iterator*)c;
            return d;
        }
        internal static unsafe std._String_iterator* iterator_range_end(boost.iterator_range_string* c, std._String_iterator* d)
        {
            *d = *(std._String_iterator*)((byte*)c + 8);
            return d;
        }
        internal static unsafe uint allocator_max_size(std.allocator_char* c)
        {
            return 0xFFFFFFFFu;
        }
        internal static unsafe sbyte** allocate_pointer_storage(uint _Count, sbyte* _Ptr)
        {
            if (0xFFFFFFFFu / 4u < _Count)
            {
                throw new OutOfMemoryException();
            }
            sbyte** d = (sbyte**)@new(_Count * 4u);
            return d;
        }
        internal static unsafe std.tr1.node* allocate_node_storage(uint _Count, void* _Ptr)
        {
            if (0xFFFFFFFFu / 36u < _Count)
            {
                throw new OutOfMemoryException();
            }
            std.tr1.node* d = (std.tr1.node*)@new(_Count * 36u);
            return d;
        }
        internal static unsafe void unchecked_fill_n_pointers(sbyte** _First, uint _Count, sbyte** _Val)
        {
            fill_n_pointers(_First, _Count, _Val, new std._Range_checked_iterator_tag());
        }
        internal static unsafe void add_shared_reference(int pi)
        {
            *(int*)(pi + 4) = *(int*)(pi + 4) + 1;
        }
        internal static unsafe void add_weak_reference(int pi)
        {
            *(int*)(pi + 8) = *(int*)(pi + 8) + 1;
        }
        internal static unsafe std.tr1.bound_string* assign_bound_string(std.tr1.bound_string* c, std.tr1.bound_string* d)
        {
            *(int*)c = *(int*)d;
            assign_string((std.basic_string*)((byte*)c + 4), (std.basic_string*)((byte*)d + 4));
            return c;
        }
        internal static unsafe void delete_function_impl(std.tr1.function_base* c)
        {
            delete((void*)(*(int*)((byte*)c + 16)));
            *(int*)((byte*)c + 16) = 0;
        }
        internal static unsafe void destroy_node_object(std.tr1.node* _Ptr)
        {
            destroy_node_value(_Ptr);
        }
        internal static unsafe void destroy_function_object(std.tr1.function* _Ptr)
        {
            destroy_function(_Ptr);
        }
        internal static unsafe void release_function_object(std.tr1.function* _Ptr)
        {
            destroy_function(_Ptr);
        }
        internal static unsafe void construct_bound_value(std.tr1.bound_value* c, std.basic_string* _Val)
        {
            construct_string((std.basic_string*)((byte*)c + 4));
            assign_string((std.basic_string*)((byte*)c + 4), _Val);
        }
        internal static unsafe void construct_bound_value_copy(std.tr1.bound_value* c, std.basic_string* _Val)
        {
            construct_bound_value(c, _Val);
        }
        internal static unsafe void destroy_vector_base(std.th* c)
        {
            TidyVector((std._Container_base_aux*)c);
        }
        internal static unsafe void destroy_format_item_range(boost.io.detail.format_item* _First, boost.io.detail.format_item* _Last, std.allocator_format_item* _Al)
        {
            for (; _First != _Last; _First = (boost.io.detail.format_item*)((byte*)_First + 100))
            {
                destroy_string((std.basic_string*)((byte*)_First + 4));
                destroy_string((std.basic_string*)((byte*)_First + 32));
            }
        }
        internal static unsafe global::System.Windows.Threading.DispatcherTimer dispatcher_timer_target(msclr.auto_gcroot_DispatcherTimer* c)
        {
            var ptr = new IntPtr(*(int*)c);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            global::System.Windows.Threading.DispatcherTimer timer = (global::System.Windows.Threading.DispatcherTimer)handle.Target;
            return timer;
        }
        internal static unsafe msclr.auto_gcroot_DispatcherTimer* AttachDispatcherTimer(msclr.auto_gcroot_DispatcherTimer* c, global::System.Windows.Threading.DispatcherTimer t)
        {
            var pointer = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(int*)c = (int)pointer.ToPointer();
            return c;
        }
        internal static unsafe VSButton* vs_button_init(VSButton* c)
        {
            global::System.Windows.Threading.DispatcherTimer timer = new global::System.Windows.Threading.DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(1.0);
            timer.Tick += (sender, e) => vs_button_on_event(c, sender, e);
            AttachDispatcherTimer((msclr.auto_gcroot_DispatcherTimer*)c, timer);
            Button button = new Button();
            button.Content = "Paste to Visual Studio";
            button.Visibility = System.Windows.Visibility.Collapsed;
            button.Click += (sender, e) => vs_button_on_click(c, sender, e);
            InitButtonRef((msclr.auto_gcroot_Button*)((byte*)c + 4), button);
            construct_string((std.basic_string*)((byte*)c + 8));
            construct_string((std.basic_string*)((byte*)c + 36));
            *(System.Boolean*)((byte*)c + 64) = false;
            *(int*)((byte*)c + 68) = 0;
            return c;
        }
        internal static unsafe void vs_button_on_click(VSButton* c, object sender, RoutedEventArgs e)
        {
            visual_studio_insert((VisualStudio*)((byte*)c + 68), (std.basic_string*)((byte*)c + 8));
        }
        internal static object visual_studio_property(object target, string name)
        {
            object result = null;
            try
            {
                result = target.GetType().InvokeMember(name, global::System.Reflection.BindingFlags.GetProperty, null, target, null);
            }
            catch (global::System.Exception exc)
            {
            }
            return result;
        }
        internal static unsafe object visual_studio_dte(VisualStudio* c)
        {
            object result = null;
            try
            {
                result = global::System.Runtime.InteropServices.Marshal.GetActiveObject("VisualStudio.DTE");
            }
            catch (global::System.Exception exc)
            {
            }
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean visual_studio_is_running(VisualStudio* c)
        {
            bool d = visual_studio_dte(c) != null;
            return d;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static System.Boolean visual_studio_can_insert(VisualStudio* c)
        {
            object dte = visual_studio_dte(c);
            bool d = dte != null && visual_studio_property(dte, "ActiveDocument") != null;
            return d;
        }
        unsafe internal static void visual_studio_insert(VisualStudio* c, std.basic_string* text)
        {
            object dte = visual_studio_dte(c);
            object document = dte == null ? null : visual_studio_property(dte, "ActiveDocument");
            object selection = document == null ? null : visual_studio_property(document, "Selection");
            try
            {
                selection.GetType().InvokeMember("Insert", global::System.Reflection.BindingFlags.InvokeMethod, null, selection, new object[] { to_managed_string(text) });
            }
            catch (global::System.Exception exc)
            {
            }
        }
    }
}
