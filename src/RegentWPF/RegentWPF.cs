/*
 * Wraps raw, fixed-layout memory blocks (byte strings, checked iterators, small vectors,
 * optionals, reference counts and function objects) in static helpers that read and write fields
 * at fixed byte offsets. It also converts those byte strings to and from .NET strings and builds
 * WPF UI: grid rows and columns, labels, menus, list columns, rich text boxes and clipboard
 * transfers. A button paired with a one-second DispatcherTimer polls for a running Visual Studio
 * automation object, enables itself only while that object has an active document and stored text
 * is non-empty, and inserts the text there on click. Every helper takes pointers into caller-owned
 * memory, so the offsets used here must match the layout of the structures passed in. Checked
 * iterator and string operations call _invalid_parameter_noinfo when a position falls outside its
 * container or two iterators belong to different containers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace RegentWPF
{
    internal partial class Module1
    {
        /// <summary>
        /// Reads the range's first field as a character pointer through range_first, with no bounds
        /// or null checks.
        /// </summary>
        internal static unsafe sbyte* range_iterator_pointer(boost.iterator_range_chars* self)
        {
            sbyte* result = range_first(self);
            return result;
        }
        /// <summary>
        /// Removes [From, To) from Input through string_erase, which rebuilds the buffer and
        /// rewrites iterator to point at the erase position in the new buffer; the same iterator
        /// pointer is returned so the call can be chained.
        /// </summary>
        internal static unsafe std._String_iterator* erase_range(std._String_iterator* iterator, std.basic_string* Input, std._String_iterator From, std._String_iterator To)
        {
            string_erase(Input, iterator, From, To);
            std._String_iterator* result = iterator;
            return result;
        }
        /// <summary>
        /// Inserts the bytes of [Begin, End) before At. The call runs string_insert, then
        /// replace_range, then string_replace with an empty target span, so no existing character
        /// of Input is overwritten.
        /// </summary>
        internal static unsafe void insert_range(std.basic_string* Input, std._String_iterator At, std.storage_iterator Begin, std.storage_iterator End)
        {
            string_insert(Input, At, Begin, End);
        }
        /// <summary>
        /// Both ends of an empty container are the null pointer (see empty_container_begin and
        /// empty_container_end), so begin equals end and any loop over the range runs zero times.
        /// </summary>
        internal static unsafe sbyte* empty_range_begin(boost.algorithm.detail.empty_container* self)
        {
            sbyte* result = empty_container_begin(self);
            return result;
        }
        internal static unsafe sbyte* empty_range_end(boost.algorithm.detail.empty_container* self)
        {
            sbyte* result = empty_container_end(self);
            return result;
        }
        /// <summary>
        /// Returns self unchanged; the other allocator is not read, so conversion carries no state.
        /// </summary>
        internal static unsafe std.allocator_pointer* convert_allocator(std.allocator_pointer* self, std.allocator_char* other)
        {
            return self;
        }
        internal static unsafe void destroy_pointer(sbyte** _Ptr)
        {
        }
        internal static unsafe std.eg* convert_allocator(std.eg* self, std.allocator_char* other)
        {
            return self;
        }
        internal static unsafe sbyte* empty_container_begin(boost.algorithm.detail.empty_container* self)
        {
            sbyte* result = (sbyte*)0;
            return result;
        }
        internal static unsafe sbyte* empty_container_end(boost.algorithm.detail.empty_container* self)
        {
            sbyte* result = (sbyte*)0;
            return result;
        }
        /// <summary>
        /// Casts the mutable storage iterator to its const form and returns the checked byte
        /// pointer; dereferencing an end position calls _invalid_parameter_noinfo inside
        /// checked_const_iterator_value.
        /// </summary>
        internal static unsafe sbyte* const_iterator_value(std.storage_iterator* self)
        {
            sbyte* result = checked_const_iterator_value((std.storage_const_iterator*)self);
            return result;
        }
        /// <summary>
        /// The allocator sits 12 bytes into the storage object; allocator_max_size ignores it and
        /// returns uint.MaxValue.
        /// </summary>
        internal static unsafe uint max_size(std.storage* self)
        {
            uint result = allocator_max_size((std.allocator_char*)((byte*)self + 12));
            return result;
        }
        /// <summary>
        /// Allocates _Count four-byte pointer slots. The allocator argument plays no part; the
        /// overflow guard lives in allocate_pointer_storage.
        /// </summary>
        internal static unsafe sbyte** allocate_pointers(std.allocator_pointer* self, uint _Count)
        {
            sbyte** result = allocate_pointer_storage(_Count, (sbyte*)0);
            return result;
        }
        /// <summary>
        /// Tag-dispatch overloads like this one return the caller's tag unchanged; which overload
        /// is chosen by argument type is what matters, not any value read.
        /// </summary>
        internal static unsafe std.random_access_iterator_tag* iterator_category(std.random_access_iterator_tag* tag, sbyte** iterator)
        {
            std.random_access_iterator_tag* result = tag;
            return result;
        }
        internal static unsafe std.random_access_iterator_tag* iterator_category(std.random_access_iterator_tag* tag, std.storage_iterator* iterator)
        {
            std.random_access_iterator_tag* result = tag;
            return result;
        }
        /// <summary>
        /// Passing _Where as both ends makes the replaced span empty, so string_replace only
        /// inserts. Example: self holds "ac", _Where is at offset 1 and the range yields "b";
        /// offset and end are both 1 and the result is "abc".
        /// </summary>
        internal static unsafe void replace_range(std.basic_string* self, std._String_const_iterator _Where, std.storage_iterator _First, std.storage_iterator _Last, std.input_iterator_tag tag)
        {
            string_replace(self, _Where, _Where, _First, _Last);
        }
        internal static unsafe int iterator_difference(std.storage_const_iterator* self, std.storage_const_iterator* _Right)
        {
            // Both iterators must be attached to a container, and to the same one, before their
            // positions may be compared.
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)self) || !IteratorBaseAuxSameContainer((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            {
                _invalid_parameter_noinfo();
            }
            int difference;
            // Positions are the byte pointers stored at offset 4. The unsigned comparison only
            // chooses a branch; both branches yield self minus _Right, so positions 110 and 100
            // give 10, and the swapped pair gives -10.
            if ((uint)(*(int*)((byte*)_Right + 4)) <= (uint)(*(int*)((byte*)self + 4)))
            {
                difference = *(int*)((byte*)self + 4) - *(int*)((byte*)_Right + 4);
            }
            else
            {
                difference = -(*(int*)((byte*)_Right + 4) - *(int*)((byte*)self + 4));
            }
            int result = difference;
            return result;
        }
        /// <summary>
        /// Advances through the const form, which holds the range checks, and returns self so the
        /// call can be chained.
        /// </summary>
        internal static unsafe std.storage_iterator* advance_iterator(std.storage_iterator* self, int _Off)
        {
            advance_const_iterator((std.storage_const_iterator*)self, _Off);
            std.storage_iterator* result = self;
            return result;
        }
        /// <summary>
        /// The container holds a start pointer at offset 24 and a byte count at offset 28, so valid
        /// positions lie in [start, start + count], one past the last byte included. Example: start
        /// 100, count 5, position 103: an offset of 2 gives 105 and is accepted, 3 gives 106 and is
        /// rejected, and -4 gives 99, below start, and is rejected. The position is updated only
        /// after the checks.
        /// </summary>
        internal static unsafe std.storage_const_iterator* advance_const_iterator(std.storage_const_iterator* self, int _Off)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)self))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)self + 4) + _Off) > (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 24) + *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 28)) || (uint)(*(int*)((byte*)self + 4) + _Off) < (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 24)))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + _Off;
            std.storage_const_iterator* result = self;
            return result;
        }
        /// <summary>
        /// Builds the tag that selects the overload returning the raw character pointer held inside
        /// a string iterator.
        /// </summary>
        internal static unsafe sbyte* checked_base(std._String_iterator* _It)
        {
            sbyte* result;
            std._Different_checked_iterator_base_type_tag tag = new std._Different_checked_iterator_base_type_tag();
            result = checked_base(_It, tag);
            return result;
        }
        internal static unsafe std.random_access_iterator_tag* iterator_category(std.random_access_iterator_tag* tag, std._String_iterator* first, std._String_iterator* last)
        {
            std.random_access_iterator_tag* result = tag;
            return result;
        }
        /// <summary>
        /// Returns a fresh _Scalar_ptr_iterator_tag, the tag type that copy_pointers, fill_pointers
        /// and destroy_pointers take; the iterators are not read.
        /// </summary>
        internal static unsafe std._Scalar_ptr_iterator_tag pointer_category(std._String_iterator* first, std._String_iterator* last)
        {
            std._Scalar_ptr_iterator_tag result = new std._Scalar_ptr_iterator_tag();
            return result;
        }
        /// <summary>
        /// Copies the range's begin iterator into the caller's buffer through range_begin_impl and
        /// iterator_range_begin; the range keeps its own copy.
        /// </summary>
        internal static unsafe std._String_iterator* range_begin(std._String_iterator* iterator, boost.iterator_range_string* r)
        {
            range_begin_impl(iterator, r);
            std._String_iterator* result = iterator;
            return result;
        }
        /// <summary>
        /// Copies the range's end iterator, stored eight bytes into the range, into the caller's
        /// buffer.
        /// </summary>
        internal static unsafe std._String_iterator* range_end(std._String_iterator* iterator, boost.iterator_range_string* r)
        {
            range_end_impl(iterator, r);
            std._String_iterator* result = iterator;
            return result;
        }
        /// <summary>
        /// Builds the tag that selects the overload which dereferences _It once.
        /// </summary>
        internal static unsafe sbyte** unchecked_base(sbyte*** _It)
        {
            sbyte** result;
            std._Unchanged_checked_iterator_base_type_tag tag = new std._Unchanged_checked_iterator_base_type_tag();
            result = unchecked_base(_It, tag);
            return result;
        }
        internal static unsafe std._Scalar_ptr_iterator_tag pointer_category(sbyte*** first, sbyte*** last)
        {
            std._Scalar_ptr_iterator_tag result = new std._Scalar_ptr_iterator_tag();
            return result;
        }
        /// <summary>
        /// Copies pointers from [_First, _Last) to _Dest and returns one past the last slot
        /// written. Example: _Last 12 bytes past _First gives count 3, 12 bytes moved, and a result
        /// 12 bytes past _Dest.
        /// </summary>
        internal static unsafe sbyte** copy_pointers(sbyte** _First, sbyte** _Last, sbyte** _Dest, std.allocator_pointer* allocator, std._Scalar_ptr_iterator_tag pointerKind, std._Range_checked_iterator_tag checkedTag)
        {
            // Pointers are four bytes wide here, so the byte distance shifted right by two is the
            // element count.
            uint count = (uint)(((byte*)_Last - (byte*)_First) >> 2);
            sbyte** result;
            sbyte** end = (sbyte**)((byte*)_Dest + (int)(count * 4u));
            // memmove_s allows the source and destination to overlap; a zero count skips the call
            // and the result equals _Dest.
            if (count > 0u)
            {
                memmove_s(_Dest, count * 4u, _First, count * 4u);
            }
            result = end;
            return result;
        }
        /// <summary>
        /// Writes *_Val into _Count consecutive slots starting at _First; the allocator and tags
        /// are ignored on the way to fill_n_pointers.
        /// </summary>
        internal static unsafe void fill_pointers(sbyte** _First, uint _Count, sbyte** _Val, std.allocator_pointer* allocator, std._Scalar_ptr_iterator_tag pointerKind, std._Range_checked_iterator_tag checkedTag)
        {
            unchecked_fill_n_pointers(_First, _Count, _Val);
        }
        internal static unsafe void destroy_pointers(sbyte** _First, sbyte** _Last, std.allocator_pointer* _Al, std._Scalar_ptr_iterator_tag pointerKind)
        {
        }
        internal static unsafe sbyte* checked_base(std._String_iterator* _It, std._Different_checked_iterator_base_type_tag tag)
        {
            // A string iterator stores its current character pointer at offset 4; that pointer is
            // returned directly.
            sbyte* result = string_iterator_pointer(_It);
            return result;
        }
        internal static unsafe std._String_iterator* range_begin_impl(std._String_iterator* iterator, boost.iterator_range_string* range)
        {
            iterator_range_begin(range, iterator);
            std._String_iterator* result = iterator;
            return result;
        }
        internal static unsafe std._String_iterator* range_end_impl(std._String_iterator* iterator, boost.iterator_range_string* range)
        {
            iterator_range_end(range, iterator);
            std._String_iterator* result = iterator;
            return result;
        }
        internal static unsafe sbyte** unchecked_base(sbyte*** _It, std._Unchanged_checked_iterator_base_type_tag tag)
        {
            // Reads the pointer stored at _It with no checks.
            sbyte** result = *(sbyte***)_It;
            return result;
        }
        /// <summary>
        /// A string iterator holds its owning string at offset 0 and its current character pointer
        /// at offset 4; only the latter is returned, unchecked.
        /// </summary>
        internal static unsafe sbyte* string_iterator_pointer(std._String_iterator* self)
        {
            sbyte* result = *(sbyte**)((byte*)self + 4);
            return result;
        }
        internal static unsafe std.random_access_iterator_tag* iterator_category(std.random_access_iterator_tag* tag, sbyte*** iterator)
        {
            std.random_access_iterator_tag* result = tag;
            return result;
        }
        /// <summary>
        /// Copies the pointer held in *_Val into each of _Count slots, stepping four bytes each
        /// time. Example: _Count 3 fills _First[0], _First[1] and _First[2]; a zero count writes
        /// nothing.
        /// </summary>
        internal static unsafe void fill_n_pointers(sbyte** _First, uint _Count, sbyte** _Val, std._Range_checked_iterator_tag checkedTag)
        {
            while (0u < _Count)
            {
                *_First = *_Val;
                _Count = _Count - 1u;
                _First = (sbyte**)((byte*)_First + 4);
            }
        }
        /// <summary>
        /// Increments through the const form, which holds the end check, and returns self.
        /// </summary>
        internal static unsafe std.storage_iterator* increment_iterator(std.storage_iterator* self)
        {
            increment_const_iterator((std.storage_const_iterator*)self);
            std.storage_iterator* result = self;
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool iterators_differ(std.storage_const_iterator* self, std.storage_const_iterator* _Right)
        {
            int flag;
            // Defined as the negation of iterators_equal, so it inherits that method's container
            // checks.
            if (!iterators_equal(self, _Right))
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }
        /// <summary>
        /// A position equal to start + count, the container's fields at offsets 24 and 28, is
        /// already the end and cannot be incremented; only positions below it advance by one byte.
        /// </summary>
        internal static unsafe std.storage_const_iterator* increment_const_iterator(std.storage_const_iterator* self)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)self))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)self + 4)) >= (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 24) + *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 28)))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
            std.storage_const_iterator* result = self;
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool iterators_equal(std.storage_const_iterator* self, std.storage_const_iterator* _Right)
        {
            // Comparing iterators from different containers, or one attached to none, calls
            // _invalid_parameter_noinfo before positions are read.
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)self) || !IteratorBaseAuxSameContainer((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            {
                _invalid_parameter_noinfo();
            }
            int flag;
            // Equality is by position only, the byte pointer at offset 4.
            if (*(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4))
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }
        /// <summary>
        /// Forwards to iterator_difference, so the result is the signed byte distance self minus
        /// _Right under the same container checks.
        /// </summary>
        internal static unsafe int iterator_distance(std.storage_iterator* self, std.storage_const_iterator* _Right)
        {
            int result = iterator_difference((std.storage_const_iterator*)self, _Right);
            return result;
        }
        /// <summary>
        /// Advances through the const string iterator, which checks the new position against the
        /// owning string's characters.
        /// </summary>
        internal static unsafe std._String_iterator* advance_string_iterator(std._String_iterator* self, int _Off)
        {
            advance_const_string_iterator((std._String_const_iterator*)self, _Off);
            std._String_iterator* result = self;
            return result;
        }
        /// <summary>
        /// Returns the current character through the checked const path, which rejects the end
        /// position.
        /// </summary>
        internal static unsafe sbyte* string_iterator_value(std._String_iterator* self)
        {
            sbyte* result = const_string_iterator_value((std._String_const_iterator*)self);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool string_iterators_equal(std._String_const_iterator* self, std._String_const_iterator* _Right)
        {
            // The container checks run only when the iterator's first field is not -4; either way
            // the result compares just the character pointers at offset 4.
            if (*(int*)self != -4)
            {
                if (!IteratorBaseSecureHasContainer((std._Iterator_base_secure*)self) || !IteratorBaseSecureSameContainer((std._Iterator_base_secure*)self, (std._Iterator_base_secure*)_Right))
                {
                    _invalid_parameter_noinfo();
                }
            }
            int flag;
            if (*(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4))
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool string_iterators_differ(std._String_const_iterator* self, std._String_const_iterator* _Right)
        {
            int flag;
            // Defined as the negation of string_iterators_equal and shares its checks.
            if (!string_iterators_equal(self, _Right))
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }
        /// <summary>
        /// Copies the address of the counted block, stored as a 32-bit int, and adds a use
        /// reference when it is non-zero. Any count self held before is not released, so this fits
        /// copy construction rather than assignment onto a live count.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.detail.shared_count* copy_shared_count(boost.detail.shared_count* self, boost.detail.shared_count* r)
        {
            *(int*)self = *(int*)r;
            if (*(int*)self != 0)
            {
                add_shared_reference(*(int*)self);
            }
            return self;
        }
        /// <summary>
        /// Same as copy_shared_count but increments the weak count, kept at offset 8 of the counted
        /// block, instead of the use count at offset 4.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe boost.detail.weak_count* copy_weak_count(boost.detail.weak_count* self, boost.detail.weak_count* r)
        {
            *(int*)self = *(int*)r;
            if (*(int*)self != 0)
            {
                add_weak_reference(*(int*)self);
            }
            return self;
        }
        internal static unsafe void destroy_bad_weak_ptr(boost.bad_weak_ptr* self)
        {
            // The object is torn down as a std.exception; no other state of it is released here.
            DestroyException((std.exception*)self);
        }
        /// <summary>
        /// Takes ownership of _Ptr by storing it in the object's only field.
        /// </summary>
        internal static unsafe std.auto_ptr* auto_ptr_init(std.auto_ptr* self, sbyte* _Ptr)
        {
            *(sbyte**)self = _Ptr;
            return self;
        }
        internal static unsafe void auto_ptr_delete(std.auto_ptr* self)
        {
            // Frees the owned pointer but leaves it in the field, so auto_ptr_release or
            // auto_ptr_get after this would hand out a freed address.
            delete(*(sbyte**)self);
        }
        internal static unsafe sbyte* auto_ptr_get(std.auto_ptr* self)
        {
            sbyte* result = *(sbyte**)self;
            return result;
        }
        /// <summary>
        /// Hands ownership to the caller: the stored pointer is returned and the field is zeroed,
        /// so a later auto_ptr_delete no longer frees that block.
        /// </summary>
        internal static unsafe sbyte* auto_ptr_release(std.auto_ptr* self)
        {
            sbyte* result;
            sbyte* pointer = *(sbyte**)self;
            *(int*)self = 0;
            result = pointer;
            return result;
        }
        /// <summary>
        /// Appends an Auto row, which sizes to its tallest child; rows are numbered in the order
        /// they are added, and add_child refers to those indexes.
        /// </summary>
        internal static void add_auto_row_definition(System.Windows.Controls.Grid grid)
        {
            RowDefinition row = new RowDefinition();
            row.Height = System.Windows.GridLength.Auto;
            grid.RowDefinitions.Add(row);
        }
        /// <summary>
        /// Star rows share the height left after Auto rows in proportion to their weights. Example:
        /// weights 1 and 2 get one third and two thirds of the remaining height.
        /// </summary>
        internal static void add_star_row_definition(double height, System.Windows.Controls.Grid grid)
        {
            RowDefinition row = new RowDefinition();
            row.Height = new GridLength(height, GridUnitType.Star);
            grid.RowDefinitions.Add(row);
        }
        /// <summary>
        /// Appends an Auto column, which sizes to its widest child.
        /// </summary>
        internal static void add_auto_column_definition(System.Windows.Controls.Grid grid)
        {
            ColumnDefinition col = new ColumnDefinition();
            col.Width = System.Windows.GridLength.Auto;
            grid.ColumnDefinitions.Add(col);
        }
        /// <summary>
        /// Star columns split the leftover width by weight, as star rows do for height.
        /// </summary>
        internal static void add_star_column_definition(double width, System.Windows.Controls.Grid grid)
        {
            ColumnDefinition col = new ColumnDefinition();
            col.Width = new GridLength(width, GridUnitType.Star);
            grid.ColumnDefinitions.Add(col);
        }
        /// <summary>
        /// The row and column indexes must refer to definitions already added; the unsigned values
        /// are cast to int for the Grid attached properties.
        /// </summary>
        internal static void add_child(System.Windows.Controls.Grid grid, FrameworkElement child, uint row, uint column)
        {
            grid.Children.Add(child);
            Grid.SetRow(child, (int)row);
            Grid.SetColumn(child, (int)column);
        }
        /// <summary>
        /// Converts the byte string to .NET text and centers the label vertically so it lines up
        /// with taller controls in the same grid row.
        /// </summary>
        unsafe internal static global::System.Windows.Controls.Label create_label(std.basic_string* text)
        {
            Label label = new Label();
            label.Content = to_managed_string(text);
            label.VerticalAlignment = VerticalAlignment.Center;
            Label result = label;
            return result;
        }
        /// <summary>
        /// Replaces the box's whole text with the clipboard text flattened onto one line, then
        /// moves the caret to the end and focuses the box.
        /// </summary>
        internal static void paste_from_clipboard(global::System.Windows.Controls.TextBox box)
        {
            string clip = null;
            // Clipboard access can throw; any exception leaves clip null and the box untouched.
            try
            {
                clip = Clipboard.GetText();
            }
            catch (global::System.Exception)
            {
            }
            // Clipboard.GetText returns an empty string when no text is on the clipboard, so in
            // that case the box is emptied rather than left alone.
            if (clip != null)
            {
                // Each CR and each LF becomes its own space, so "a\r\nb" becomes "a  b" with two
                // spaces.
                clip = clip.Replace("\n", " ");
                clip = clip.Replace("\r", " ");
                box.Text = clip;
                box.CaretIndex = box.Text.Length;
                box.Focus();
            }
        }
        /// <summary>
        /// Converts the byte string and places it on the clipboard; any exception from
        /// Clipboard.SetText is swallowed and the clipboard keeps its old content.
        /// </summary>
        unsafe internal static void copy_text_to_clipboard(std.basic_string* text)
        {
            try
            {
                Clipboard.SetText(to_managed_string(text));
            }
            catch (global::System.Exception)
            {
            }
        }
        unsafe internal static void copy_to_clipboard(global::System.Windows.Controls.RichTextBox box)
        {
            // The temporary native string is filled by rich_text_box_get_text and must be
            // destroyed afterwards, since texts of 16 bytes or more own a heap buffer.
            std.basic_string text;
            copy_text_to_clipboard(rich_text_box_get_text(&text, box));
            destroy_string(&text);
        }
        /// <summary>
        /// result is treated as raw storage: to_native_string constructs it, so it must not already
        /// hold a live string. TrimEnd drops every trailing CR and LF, including the paragraph
        /// break TextRange adds at the end, so "ab\r\n" comes back as "ab".
        /// </summary>
        unsafe internal static std.basic_string* rich_text_box_get_text(std.basic_string* result, global::System.Windows.Controls.RichTextBox box)
        {
            TextRange range = new TextRange(box.Document.ContentStart, box.Document.ContentEnd);
            return to_native_string(result, range.Text.TrimEnd('\r', '\n'));
        }
        /// <summary>
        /// Sets the header from the byte string before adding the item; the item object itself is
        /// supplied and owned by the caller.
        /// </summary>
        unsafe internal static void add_menu_item(System.Windows.Controls.ItemsControl menu, MenuItem item, std.basic_string* header)
        {
            item.Header = to_managed_string(header);
            menu.Items.Add(item);
        }
        /// <summary>
        /// The binding string is used as a property path, so each row shows that property of its
        /// bound item as plain text.
        /// </summary>
        unsafe internal static void add_grid_view_column(global::System.Windows.Controls.GridView grid_view, std.basic_string* header, std.basic_string* binding)
        {
            GridViewColumn column = new GridViewColumn();
            column.Header = to_managed_string(header);
            column.DisplayMemberBinding = new Binding(to_managed_string(binding));
            grid_view.Columns.Add(column);
        }
        /// <summary>
        /// Discards all existing blocks and replaces them with one paragraph holding one run of the
        /// converted text, so any earlier formatting is lost.
        /// </summary>
        unsafe internal static void rich_text_box_set_text(global::System.Windows.Controls.RichTextBox box, std.basic_string* text)
        {
            box.Document.Blocks.Clear();
            Paragraph par = new Paragraph();
            box.Document.Blocks.Add(par);
            Run run = new Run(to_managed_string(text));
            par.Inlines.Add(run);
        }
        /// <summary>
        /// Converts a TextPointer into a character count from the start of the document. Element
        /// starts and ends are symbols too, so only positions with text directly ahead are counted.
        /// Example: a paragraph holding a run "ab" with p just after "b" is four symbols from
        /// ContentStart (paragraph start, run start, "a", "b"); two of them are text, so the result
        /// is 2.
        /// </summary>
        internal static uint rich_box_offset(global::System.Windows.Controls.RichTextBox box, global::System.Windows.Documents.TextPointer p)
        {
            int i;
            uint result, num;
            int offset = box.Document.ContentStart.GetOffsetToPosition(p);
            // A pointer at or before ContentStart maps to 0.
            if (offset <= 0)
            {
                result = 0u;
            }
            else
            {
                num = 0u;
                for (i = 0; i < offset; i++)
                {
                    // Each position is resolved again from ContentStart; a symbol counts only when
                    // its forward context is Text.
                    if (box.Document.ContentStart.GetPositionAtOffset(i).GetPointerContext(LogicalDirection.Forward) == TextPointerContext.Text)
                    {
                        num += 1u;
                    }
                }
                result = num;
            }
            return result;
        }
        /// <summary>
        /// Inverse of rich_box_offset: walks symbols from ContentStart until offset text characters
        /// have been passed. Example: for a paragraph holding a run "ab" and offset 2, i steps over
        /// the paragraph start and run start, counts "a" and "b", and stops at 4, just after "b".
        /// An offset of 0 returns ContentStart itself.
        /// </summary>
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
                // Reaching the end of the content stops the walk early, so an offset past the text
                // length yields the last position reached instead of looping forever.
                if (contextOfPos == TextPointerContext.None)
                {
                    break;
                }
                i++;
            }
            TextPointer result = box.Document.ContentStart.GetPositionAtOffset(i);
            return result;
        }
        /// <summary>
        /// The block vector keeps its begin pointer at offset 12 and its end pointer at offset 16;
        /// the iterator is attached to the vector so later checks can compare against those bounds.
        /// </summary>
        internal static unsafe std.PrettyFormatBlockConstIterator* blocks_begin(std.PrettyFormatBlockVector* self, std.PrettyFormatBlockConstIterator* iterator)
        {
            init_block_iterator(iterator, *(PrettyFormatBlock**)((byte*)self + 12), (std._Container_base_aux*)self);
            std.PrettyFormatBlockConstIterator* result = iterator;
            return result;
        }
        /// <summary>
        /// Builds the end iterator from the pointer at offset 16; it may be compared with other
        /// iterators but not dereferenced.
        /// </summary>
        internal static unsafe std.PrettyFormatBlockConstIterator* blocks_end(std.PrettyFormatBlockVector* self, std.PrettyFormatBlockConstIterator* iterator)
        {
            init_block_iterator(iterator, *(PrettyFormatBlock**)((byte*)self + 16), (std._Container_base_aux*)self);
            std.PrettyFormatBlockConstIterator* result = iterator;
            return result;
        }
        /// <summary>
        /// Returns the block under the iterator through checked_block_value, which rejects the end
        /// position.
        /// </summary>
        internal static unsafe PrettyFormatBlock* block_value(std.PrettyFormatBlockConstIterator* self)
        {
            PrettyFormatBlock* result = checked_block_value(self);
            return result;
        }
        /// <summary>
        /// Each block is 32 bytes, so one step adds 32 to the position at offset 4. Incrementing is
        /// rejected once the position reaches the vector's end pointer.
        /// </summary>
        internal static unsafe std.PrettyFormatBlockConstIterator* increment_block_iterator(std.PrettyFormatBlockConstIterator* self)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)self))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)self + 4)) >= ((uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 16))))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 32;
            std.PrettyFormatBlockConstIterator* result = self;
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool block_iterators_differ(std.PrettyFormatBlockConstIterator* self, std.PrettyFormatBlockConstIterator* _Right)
        {
            int flag;
            // Defined as the negation of block_iterators_equal and shares its checks.
            if (!block_iterators_equal(self, _Right))
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }
        /// <summary>
        /// The pointer must lie within [begin, end] of the vector, end included so that end
        /// iterators can be built; a null vector is rejected as well. The base part is initialized
        /// first so AdoptContainer can record the owning vector.
        /// </summary>
        internal static unsafe std.PrettyFormatBlockConstIterator* init_block_iterator(std.PrettyFormatBlockConstIterator* self, PrettyFormatBlock* _Ptr, std._Container_base_aux* _Pvector)
        {
            construct_block_iterator((std.PrettyFormatBlockRandomIterator*)self);
            if (_Pvector == null || ((uint)(*(int*)((byte*)_Pvector + 12))) > (uint)_Ptr || (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + 16)))
            {
                _invalid_parameter_noinfo();
            }
            AdoptContainer((std._Iterator_base_aux*)self, _Pvector);
            *(PrettyFormatBlock**)((byte*)self + 4) = _Ptr;
            return self;
        }
        /// <summary>
        /// Dereferencing requires a container and a position strictly below the vector's end
        /// pointer at offset 16.
        /// </summary>
        internal static unsafe PrettyFormatBlock* checked_block_value(std.PrettyFormatBlockConstIterator* self)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)self))
            {
                _invalid_parameter_noinfo();
            }
            if ((uint)(*(int*)((byte*)self + 4)) >= (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 16)))
            {
                _invalid_parameter_noinfo();
            }
            PrettyFormatBlock* result = *(PrettyFormatBlock**)((byte*)self + 4);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool block_iterators_equal(std.PrettyFormatBlockConstIterator* self, std.PrettyFormatBlockConstIterator* _Right)
        {
            // Both iterators must be attached to the same vector before their positions at offset
            // 4 are compared.
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)self) || !IteratorBaseAuxSameContainer((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
            {
                _invalid_parameter_noinfo();
            }
            int flag;
            if (*(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4))
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }
        /// <summary>
        /// Construction only initializes the iterator base, leaving it without a container until
        /// init_block_iterator attaches one.
        /// </summary>
        internal static unsafe std.PrettyFormatBlockRandomIterator* construct_block_iterator(std.PrettyFormatBlockRandomIterator* self)
        {
            construct_block_iterator_base((std.PrettyFormatBlockIteratorBase*)self);
            return self;
        }
        internal static unsafe std.PrettyFormatBlockIteratorBase* construct_block_iterator_base(std.PrettyFormatBlockIteratorBase* self)
        {
            InitIteratorBaseAux((std._Iterator_base_aux*)self);
            return self;
        }
        /// <summary>
        /// The button is held through a GC root 4 bytes into the VSButton block; see vs_button_init
        /// for the full layout.
        /// </summary>
        unsafe internal static global::System.Windows.Controls.Button vs_button_control(VSButton* self)
        {
            Button button = GetButton((msclr.auto_gcroot_Button*)((byte*)self + 4));
            return button;
        }
        /// <summary>
        /// The function object's storage is read as a bound string, and only the string at offset 4
        /// is released.
        /// </summary>
        internal static unsafe void destroy_function(std.tr1.function* self)
        {
            destroy_bound_string((std.tr1.bound_string*)self);
        }
        internal static unsafe void destroy_bound_string(std.tr1.bound_string* self)
        {
            destroy_string((std.basic_string*)((byte*)self + 4));
        }
        /// <summary>
        /// Copies the bound string from other into self, its leading field and its string alike,
        /// and returns self.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.tr1.function* copy_function(std.tr1.function* self, std.tr1.function* other)
        {
            assign_bound_string((std.tr1.bound_string*)self, (std.tr1.bound_string*)other);
            return self;
        }
        /// <summary>
        /// Runs on every timer tick: availability is refreshed first so that the enabled state
        /// applied next uses the current result.
        /// </summary>
        internal static unsafe void vs_button_on_event(VSButton* self, object sender, EventArgs e)
        {
            vs_button_refresh_availability(self);
            vs_button_update_enabled(self);
        }
        /// <summary>
        /// The button is enabled only when the availability flag at offset 64 is set and the first
        /// text at offset 8 is non-empty. Example: with the flag set and an empty text the button
        /// stays disabled.
        /// </summary>
        internal static unsafe void vs_button_update_enabled(VSButton* self)
        {
            bool is_allowed_by_Regent;
            if (*(byte*)((byte*)self + 64) != 0 && !string_empty((std.basic_string*)((byte*)self + 8)))
            {
                is_allowed_by_Regent = true;
            }
            else
            {
                is_allowed_by_Regent = false;
            }
            GetButtonConst((msclr.auto_gcroot_Button*)((byte*)self + 4)).IsEnabled = is_allowed_by_Regent;
        }
        /// <summary>
        /// Stores a copy of s as the text the button inserts, then reapplies the enabled rule,
        /// since emptiness of this text is part of it.
        /// </summary>
        unsafe internal static void vs_button_set_first_text(VSButton* self, std.basic_string* s)
        {
            assign_string((std.basic_string*)((byte*)self + 8), s);
            vs_button_update_enabled(self);
        }
        /// <summary>
        /// The second text at offset 36 takes no part in the enabled rule; the update call only
        /// reapplies the current state.
        /// </summary>
        unsafe internal static void vs_button_set_second_text(VSButton* self, std.basic_string* s)
        {
            assign_string((std.basic_string*)((byte*)self + 36), s);
            vs_button_update_enabled(self);
        }
        /// <summary>
        /// Does nothing unless a Visual Studio automation object is found. Otherwise availability
        /// is refreshed before the button becomes visible, so it does not first appear with a stale
        /// state, and the timer starts polling.
        /// </summary>
        internal static unsafe void vs_button_show(VSButton* self)
        {
            if (visual_studio_is_running((VisualStudio*)((byte*)self + 68)))
            {
                vs_button_refresh_availability(self);
                GetButtonConst((msclr.auto_gcroot_Button*)((byte*)self + 4)).Visibility = System.Windows.Visibility.Visible;
                dispatcher_timer_target((msclr.auto_gcroot_DispatcherTimer*)self).Start();
            }
        }
        /// <summary>
        /// Collapsing removes the button from layout, and stopping the timer ends polling until
        /// vs_button_show runs again.
        /// </summary>
        internal static unsafe void vs_button_hide(VSButton* self)
        {
            GetButtonConst((msclr.auto_gcroot_Button*)((byte*)self + 4)).Visibility = System.Windows.Visibility.Collapsed;
            dispatcher_timer_target((msclr.auto_gcroot_DispatcherTimer*)self).Stop();
        }
        /// <summary>
        /// The flag at offset 64 is true only when the automation object exists and has an active
        /// document; each call makes fresh lookups.
        /// </summary>
        internal static unsafe void vs_button_refresh_availability(VSButton* self)
        {
            if (!visual_studio_is_running((VisualStudio*)((byte*)self + 68)))
            {
                *(bool*)((byte*)self + 64) = false;
            }
            else
            {
                *(bool*)((byte*)self + 64) = visual_studio_can_insert((VisualStudio*)((byte*)self + 68));
            }
        }
        /// <summary>
        /// Tears down the optional through its base; a set GUID needs no cleanup, so only the
        /// initialized flag is cleared.
        /// </summary>
        internal static unsafe void destroy_optional_guid(boost.optional_GUID* self)
        {
            destroy_optional_guid_base((boost.optional_detail.optional_base_GUID*)self);
        }
        /// <summary>
        /// Tears down the optional through its base, freeing the string only when a value is set.
        /// </summary>
        internal static unsafe void destroy_optional_string(boost.optional_string* self)
        {
            destroy_optional_string_base((boost.optional_detail.optional_base_string*)self);
        }
        /// <summary>
        /// Deletes the implementation pointer held at offset 16 and clears that field.
        /// </summary>
        internal static unsafe void destroy_shared_function(std.tr1.shared_function* self)
        {
            delete_function_impl((std.tr1.function_base*)self);
        }
        internal static unsafe void destroy_optional_guid_base(boost.optional_detail.optional_base_GUID* self)
        {
            destroy_guid_if_set(self);
        }
        internal static unsafe void destroy_optional_string_base(boost.optional_detail.optional_base_string* self)
        {
            destroy_string_if_set(self);
        }
        internal static unsafe void destroy_guid_if_set(boost.optional_detail.optional_base_GUID* self)
        {
            // The first byte is the initialized flag; when it is zero there is no value to
            // destroy.
            if (*(byte*)self != 0)
            {
                boost.mpl.false_ instance = new boost.mpl.false_();
                destroy_guid_value(self, instance);
            }
        }
        internal static unsafe void destroy_string_if_set(boost.optional_detail.optional_base_string* self)
        {
            // Only a set optional owns a string; an unset one is left as it is.
            if (*(byte*)self != 0)
            {
                boost.mpl.false_ instance = new boost.mpl.false_();
                destroy_string_value(self, instance);
            }
        }
        /// <summary>
        /// The flag is cleared after the value is handled, so a second destroy call finds it zero
        /// and does nothing.
        /// </summary>
        internal static unsafe void destroy_guid_value(boost.optional_detail.optional_base_GUID* self, boost.mpl.false_ tag)
        {
            guid_value(self);
            *(bool*)self = false;
        }
        internal static unsafe void destroy_string_value(boost.optional_detail.optional_base_string* self, boost.mpl.false_ tag)
        {
            // The string is freed before the flag is cleared, so a second destroy call cannot free
            // it again.
            destroy_string(string_value(self));
            *(bool*)self = false;
        }
        /// <summary>
        /// The value lives 4 bytes past the flag; guid_storage computes that address and
        /// guid_pointer passes it through unchanged.
        /// </summary>
        internal static unsafe _GUID* guid_value(boost.optional_detail.optional_base_GUID* self)
        {
            _GUID* result;
            boost.mpl.false_ instance = new boost.mpl.false_();
            result = guid_pointer(self, guid_storage(self), instance);
            return result;
        }
        /// <summary>
        /// Same path as guid_value: the string lives 4 bytes past the flag and the pointer passes
        /// through unchanged.
        /// </summary>
        internal static unsafe std.basic_string* string_value(boost.optional_detail.optional_base_string* self)
        {
            std.basic_string* result;
            boost.mpl.false_ instance = new boost.mpl.false_();
            result = string_pointer(self, string_storage(self), instance);
            return result;
        }
        internal static unsafe _GUID* guid_storage(boost.optional_detail.optional_base_GUID* self)
        {
            _GUID* result = (_GUID*)(guid_address((boost.optional_detail.aligned_storage_GUID*)((byte*)self + 4)));
            return result;
        }
        unsafe internal static _GUID* guid_pointer(boost.optional_detail.optional_base_GUID* self, _GUID* p, boost.mpl.false_ tag)
        {
            _GUID* result = p;
            return result;
        }
        internal static unsafe std.basic_string* string_storage(boost.optional_detail.optional_base_string* self)
        {
            std.basic_string* result = (std.basic_string*)(string_address((boost.optional_detail.aligned_storage_string*)((byte*)self + 4)));
            return result;
        }
        internal static unsafe std.basic_string* string_pointer(boost.optional_detail.optional_base_string* self, std.basic_string* p, boost.mpl.false_ tag)
        {
            std.basic_string* result = p;
            return result;
        }
        internal static unsafe void* guid_address(boost.optional_detail.aligned_storage_GUID* self)
        {
            void* result = self;
            return result;
        }
        internal static unsafe void* string_address(boost.optional_detail.aligned_storage_string* self)
        {
            void* result = self;
            return result;
        }
        internal static unsafe std.sm* construct_allocator(std.sm* self)
        {
            return self;
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.sm* construct_allocator(std.sm* self, std.sm* other)
        {
            return self;
        }
        /// <summary>
        /// The implementation pointer is stored as a 32-bit int at offset 16, where
        /// delete_function_impl later frees it.
        /// </summary>
        internal static unsafe void set_function_impl(std.tr1.function_base* self, std.tr1.function_impl* _Ptr)
        {
            *(int*)((byte*)self + 16) = (int)_Ptr;
        }
        /// <summary>
        /// A node's slot starts 4 bytes into the node, and the slot's function object starts at the
        /// beginning of the slot.
        /// </summary>
        internal static unsafe void destroy_node_value(std.tr1.node* self)
        {
            destroy_slot_value((std.tr1.slot*)((byte*)self + 4));
        }
        internal static unsafe void release_node_value(std.tr1.node* self)
        {
            release_slot_value((std.tr1.slot*)((byte*)self + 4));
        }
        /// <summary>
        /// Returns the function object inside the node's slot, at node offset 4.
        /// </summary>
        unsafe internal static void* node_value_address(std.tr1.node* self)
        {
            void* result = slot_function_pointer((std.tr1.slot_function*)((byte*)self + 4));
            return result;
        }
        internal static unsafe std.allocator_node* construct_node_allocator(std.allocator_node* self)
        {
            return self;
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.allocator_node* construct_node_allocator(std.allocator_node* self, std.allocator_node* other)
        {
            return self;
        }
        /// <summary>
        /// Nodes are 36 bytes each; the allocator is ignored, and allocate_node_storage rejects
        /// counts whose byte size would exceed uint.MaxValue.
        /// </summary>
        internal static unsafe std.tr1.node* allocate_nodes(std.allocator_node* self, uint _Count)
        {
            std.tr1.node* result = allocate_node_storage(_Count, null);
            return result;
        }
        /// <summary>
        /// A slot consists of its function object, so destroying the slot destroys that function
        /// and its bound string.
        /// </summary>
        internal static unsafe void destroy_slot(std.tr1.slot* self)
        {
            destroy_slot_function((std.tr1.slot_function*)self);
        }
        internal static unsafe void destroy_slot_function(std.tr1.slot_function* self)
        {
            destroy_function((std.tr1.function*)self);
        }
        /// <summary>
        /// Assigns slot to slot by copying the contained function objects.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.tr1.slot* assign_slot(std.tr1.slot* self, std.tr1.slot* other)
        {
            assign_slot_function((std.tr1.slot_function*)self, (std.tr1.slot_function*)other);
            return self;
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.tr1.slot_function* assign_slot_function(std.tr1.slot_function* self, std.tr1.slot_function* other)
        {
            copy_function((std.tr1.function*)self, (std.tr1.function*)other);
            return self;
        }
        internal static unsafe std.tr1.slot* assign_slot(std.tr1.slot* self, std.tr1.function* _Val)
        {
            assign_slot_function((std.tr1.slot_function*)self, _Val);
            return self;
        }
        unsafe internal static std.tr1.function* slot_function_pointer(std.tr1.slot_function* self)
        {
            std.tr1.function* result = (std.tr1.function*)self;
            return result;
        }
        /// <summary>
        /// Frees the block with a single delete; count is not used.
        /// </summary>
        internal static unsafe void deallocate_node(std.allocator_node* self, std.tr1.node* _Ptr, uint count)
        {
            delete(_Ptr);
        }
        /// <summary>
        /// Destroys the node's value in place without freeing its memory; deallocate_node does the
        /// freeing.
        /// </summary>
        internal static unsafe void destroy_node(std.allocator_node* self, std.tr1.node* _Ptr)
        {
            destroy_node_object(_Ptr);
        }
        internal static unsafe std.tr1.slot_function* assign_slot_function(std.tr1.slot_function* self, std.tr1.function* _Val)
        {
            copy_function((std.tr1.function*)self, _Val);
            return self;
        }
        internal static unsafe std.allocator_node* construct_node_allocator(std.allocator_node* self, std.sm* other)
        {
            return self;
        }
        /// <summary>
        /// Destroys the function object held in the slot, which frees its bound string.
        /// </summary>
        internal static unsafe void destroy_slot_value(std.tr1.slot* self)
        {
            destroy_function_object(slot_function_pointer((std.tr1.slot_function*)self));
        }
        internal static unsafe void release_slot_value(std.tr1.slot* self)
        {
            release_function_object(slot_function_address((std.tr1.slot_function*)self));
        }
        unsafe internal static std.tr1.function* slot_function_address(std.tr1.slot_function* self)
        {
            std.tr1.function* result = (std.tr1.function*)self;
            return result;
        }
        /// <summary>
        /// The ten _Nil arguments take no part; the bound value is built from the string at offset
        /// 4 of self.
        /// </summary>
        internal static unsafe void construct_bound_string(std.tr1.bound_string* self, std.tr1._Nil* _Bx0, std.tr1._Nil* _Bx1, std.tr1._Nil* _Bx2, std.tr1._Nil* _Bx3, std.tr1._Nil* _Bx4, std.tr1._Nil* _Bx5, std.tr1._Nil* _Bx6, std.tr1._Nil* _Bx7, std.tr1._Nil* _Bx8, std.tr1._Nil* _Bx9)
        {
            construct_bound_value((std.tr1.bound_value*)self, forward_bound_string((std.basic_string*)((byte*)self + 4), _Bx0, _Bx1, _Bx2, _Bx3, _Bx4, _Bx5, _Bx6, _Bx7, _Bx8, _Bx9));
        }
        internal static unsafe void construct_bound_string_copy(std.tr1.bound_string* self, std.tr1._Nil* _Bx0, std.tr1._Nil* _Bx1, std.tr1._Nil* _Bx2, std.tr1._Nil* _Bx3, std.tr1._Nil* _Bx4, std.tr1._Nil* _Bx5, std.tr1._Nil* _Bx6, std.tr1._Nil* _Bx7, std.tr1._Nil* _Bx8, std.tr1._Nil* _Bx9)
        {
            construct_bound_value_copy((std.tr1.bound_value*)self, forward_bound_string_copy((std.basic_string*)((byte*)self + 4), _Bx0, _Bx1, _Bx2, _Bx3, _Bx4, _Bx5, _Bx6, _Bx7, _Bx8, _Bx9));
        }
        /// <summary>
        /// Returns _Val unchanged; the _Nil arguments are ignored.
        /// </summary>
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
        internal static unsafe void destroy_vector(std.tg* self)
        {
            destroy_vector_base((std.th*)self);
        }
        /// <summary>
        /// The vector keeps its first element at offset 12, its last at 16 and its capacity end at
        /// 20, with format items of 100 bytes each. Example: a capacity end 300 bytes past the
        /// first element means 3 slots to deallocate.
        /// </summary>
        internal static unsafe void tidy_format_items(std.vector_format_item* self)
        {
            // An empty vector has nothing to free. The three pointers are zeroed in every case, so
            // a second tidy finds the vector empty and does nothing.
            if (*(int*)((byte*)self + 12) != 0)
            {
                destroy_format_items(self, *(boost.io.detail.format_item**)((byte*)self + 12), *(boost.io.detail.format_item**)((byte*)self + 16));
                deallocate_format_items((std.allocator_format_item*)((byte*)self + 8), *(boost.io.detail.format_item**)((byte*)self + 12), (uint)((*(int*)((byte*)self + 20) - *(int*)((byte*)self + 12)) / 100));
            }
            *(int*)((byte*)self + 12) = 0;
            *(int*)((byte*)self + 16) = 0;
            *(int*)((byte*)self + 20) = 0;
        }
        /// <summary>
        /// Only the live items in [_First, _Last) are destroyed; slots past _Last up to capacity
        /// hold no strings.
        /// </summary>
        internal static unsafe void destroy_format_items(std.vector_format_item* self, boost.io.detail.format_item* _First, boost.io.detail.format_item* _Last)
        {
            destroy_format_item_range(_First, _Last, (std.allocator_format_item*)((byte*)self + 8));
        }
        internal static unsafe void deallocate_format_items(std.allocator_format_item* self, boost.io.detail.format_item* _Ptr, uint count)
        {
            delete(_Ptr);
        }
        /// <summary>
        /// Copies exactly the length at offset 20, so embedded zero bytes are kept. The sbyte
        /// constructor decodes with the system's default ANSI code page, matching Encoding.Default
        /// in to_native_string.
        /// </summary>
        unsafe internal static string to_managed_string(std.basic_string* self)
        {
            string result = new string(string_chars(self), 0, *(int*)((byte*)self + 20));
            return result;
        }
        /// <summary>
        /// self is treated as raw storage and constructed here, so it must not hold a live string
        /// beforehand. Characters outside the default code page do not survive the encoding.
        /// Example: "abc" becomes 3 bytes, and replace_chars leaves a size-3 string in the inline
        /// buffer.
        /// </summary>
        unsafe internal static std.basic_string* to_native_string(std.basic_string* self, string text)
        {
            byte[] bytes = System.Text.Encoding.Default.GetBytes(text);
            construct_string(self);
            fixed (byte* chars = bytes)
            {
                replace_chars(self, 0u, 0u, (sbyte*)chars, (uint)bytes.Length);
            }
            return self;
        }
        /// <summary>
        /// Sets up an empty string: a zero first field, a zero byte at the start of the 16-byte
        /// inline buffer at offset 4, length 0 at offset 20 and capacity 15 at offset 24.
        /// </summary>
        internal static unsafe std.basic_string* construct_string(std.basic_string* self)
        {
            *(int*)self = 0;
            *(sbyte*)((byte*)self + 4) = 0;
            *(uint*)((byte*)self + 20) = 0u;
            *(uint*)((byte*)self + 24) = 15u;
            return self;
        }
        /// <summary>
        /// A capacity below 16 means the characters sit in the inline buffer at offset 4; otherwise
        /// offset 4 holds a pointer to a heap buffer.
        /// </summary>
        internal static unsafe sbyte* string_chars(std.basic_string* self)
        {
            sbyte* result;
            if (*(uint*)((byte*)self + 24) < 16u)
            {
                result = (sbyte*)((byte*)self + 4);
            }
            else
            {
                result = (sbyte*)(*(int*)((byte*)self + 4));
            }
            return result;
        }
        /// <summary>
        /// Replaces _N0 characters at _Off with _Count bytes from _Ptr by building a new buffer.
        /// Example: "hello" with _Off 1, _N0 3 and "XY" gives length 5 - 3 + 2 = 4, built as "h",
        /// "XY", then "o", so the result is "hXYo".
        /// </summary>
        internal static unsafe std.basic_string* replace_chars(std.basic_string* self, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
        {
            uint size = *(uint*)((byte*)self + 20);
            uint length = size - _N0 + _Count;
            // One extra byte holds the terminating zero written after the copies.
            sbyte* buffer = (sbyte*)@new(length + 1u);
            memmove_s(buffer, length + 1u, string_chars(self), _Off);
            memmove_s(buffer + _Off, length + 1u - _Off, _Ptr, _Count);
            memmove_s(buffer + _Off + _Count, length + 1u - _Off - _Count, string_chars(self) + _Off + _N0, size - _Off - _N0);
            buffer[length] = 0;
            // The old storage is released only after all three copies, so _Ptr may point into
            // self, as in self-assignment, without reading freed memory.
            destroy_string(self);
            // Results shorter than 16 bytes go back into the inline buffer and the temporary is
            // freed; destroy_string has already reset the capacity to 15. Longer results keep the
            // new buffer, and the capacity is set to the exact length.
            if (length < 16u)
            {
                memmove_s((byte*)self + 4, 16u, buffer, length + 1u);
                delete(buffer);
            }
            else
            {
                *(int*)((byte*)self + 4) = (int)buffer;
                *(uint*)((byte*)self + 24) = length;
            }
            *(uint*)((byte*)self + 20) = length;
            return self;
        }
        /// <summary>
        /// The iterator must belong to self (its first field equals self) and point within [chars,
        /// chars + length], the end included. Example: chars at 100, length 5 and an iterator at
        /// 103 give offset 3.
        /// </summary>
        internal static unsafe uint string_iterator_offset(std.basic_string* self, std._String_const_iterator* _It)
        {
            if (*(int*)_It != (int)self || (uint)(*(int*)((byte*)_It + 4)) < (uint)string_chars(self) || (uint)(*(int*)((byte*)_It + 4)) > (uint)string_chars(self) + *(uint*)((byte*)self + 20))
            {
                _invalid_parameter_noinfo();
            }
            uint result = (uint)(*(int*)((byte*)_It + 4)) - (uint)string_chars(self);
            return result;
        }
        /// <summary>
        /// Frees the heap buffer only when the capacity is 16 or more, then resets to the empty
        /// inline state, so a repeated call frees nothing.
        /// </summary>
        internal static unsafe void destroy_string(std.basic_string* self)
        {
            if (*(uint*)((byte*)self + 24) >= 16u)
            {
                delete((void*)(*(int*)((byte*)self + 4)));
            }
            *(uint*)((byte*)self + 24) = 15u;
            *(uint*)((byte*)self + 20) = 0u;
            *(sbyte*)((byte*)self + 4) = 0;
        }
        /// <summary>
        /// Replaces the whole content of self with that of s; because replace_chars copies into a
        /// new buffer first, assigning a string to itself keeps its content.
        /// </summary>
        internal static unsafe std.basic_string* assign_string(std.basic_string* self, std.basic_string* s)
        {
            replace_chars(self, 0u, *(uint*)((byte*)self + 20), string_chars(s), *(uint*)((byte*)s + 20));
            return self;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool string_empty(std.basic_string* self)
        {
            // Empty means length zero; the characters themselves are not read.
            bool result = *(uint*)((byte*)self + 20) == 0u;
            return result;
        }
        /// <summary>
        /// Both offsets are validated against Input, and the end must not come before the start.
        /// Example: "hello" with offsets 1 and 3 removes "el" and leaves "hlo", with the iterator
        /// at offset 1.
        /// </summary>
        internal static unsafe std._String_iterator* string_erase(std.basic_string* Input, std._String_iterator* iterator, std._String_const_iterator _First, std._String_const_iterator _Last)
        {
            uint offset = string_iterator_offset(Input, &_First);
            uint end = string_iterator_offset(Input, &_Last);
            if (end < offset)
            {
                _invalid_parameter_noinfo();
            }
            replace_chars(Input, offset, end - offset, (sbyte*)0, 0u);
            *(int*)iterator = (int)Input;
            *(int*)((byte*)iterator + 4) = (int)(string_chars(Input) + offset);
            return iterator;
        }
        internal static unsafe void string_insert(std.basic_string* Input, std._String_const_iterator _Where, std.storage_iterator _First, std.storage_iterator _Last)
        {
            // Forwards with an input iterator tag, so the bytes are copied one at a time in
            // string_replace.
            replace_range(Input, _Where, _First, _Last, new std.input_iterator_tag());
        }
        internal static unsafe std.basic_string* string_replace(std.basic_string* self, std._String_const_iterator _First, std._String_const_iterator _Last, std.storage_iterator _First2, std.storage_iterator _Last2)
        {
            std.basic_string right;
            construct_string(&right);
            // The source bytes are gathered into a separate string before self changes, since
            // replace_chars rebuilds self's buffer.
            while (iterators_differ((std.storage_const_iterator*)&_First2, (std.storage_const_iterator*)&_Last2))
            {
                replace_chars(&right, *(uint*)((byte*)&right + 20), 0u, const_iterator_value(&_First2), 1u);
                increment_iterator(&_First2);
            }
            // The offsets are checked against self only after the source bytes are gathered; the
            // end must not come before the start.
            uint offset = string_iterator_offset(self, &_First);
            uint end = string_iterator_offset(self, &_Last);
            if (end < offset)
            {
                _invalid_parameter_noinfo();
            }
            replace_chars(self, offset, end - offset, string_chars(&right), *(uint*)((byte*)&right + 20));
            destroy_string(&right);
            return self;
        }
        internal static unsafe sbyte* checked_const_iterator_value(std.storage_const_iterator* self)
        {
            if (!IteratorBaseAuxHasContainer((std._Iterator_base_aux*)self))
            {
                _invalid_parameter_noinfo();
            }
            // The end position start + count, built from the container's fields at offsets 24 and
            // 28, is not dereferenceable, so only positions below it return a byte pointer.
            if ((uint)(*(int*)((byte*)self + 4)) >= (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 24) + *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)self) + 28)))
            {
                _invalid_parameter_noinfo();
            }
            sbyte* result = (sbyte*)(*(int*)((byte*)self + 4));
            return result;
        }
        /// <summary>
        /// The owning string comes from the iterator's first field, and the new position must lie
        /// within [chars, chars + length]. Example: with chars at 100 and length 5, moving from 103
        /// by 2 gives 105 and is accepted, while 3 gives 106 and is rejected.
        /// </summary>
        internal static unsafe std._String_const_iterator* advance_const_string_iterator(std._String_const_iterator* self, int _Off)
        {
            if (!IteratorBaseSecureHasContainer((std._Iterator_base_secure*)self))
            {
                _invalid_parameter_noinfo();
            }
            std.basic_string* container = (std.basic_string*)(*(int*)self);
            if ((uint)(*(int*)((byte*)self + 4) + _Off) > (uint)string_chars(container) + *(uint*)((byte*)container + 20) || (uint)(*(int*)((byte*)self + 4) + _Off) < (uint)string_chars(container))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + _Off;
            return self;
        }
        internal static unsafe sbyte* const_string_iterator_value(std._String_const_iterator* self)
        {
            if (!IteratorBaseSecureHasContainer((std._Iterator_base_secure*)self))
            {
                _invalid_parameter_noinfo();
            }
            std.basic_string* container = (std.basic_string*)(*(int*)self);
            // The end position chars + length cannot be dereferenced; only positions below it are
            // returned.
            if ((uint)(*(int*)((byte*)self + 4)) >= (uint)string_chars(container) + *(uint*)((byte*)container + 20))
            {
                _invalid_parameter_noinfo();
            }
            sbyte* result = (sbyte*)(*(int*)((byte*)self + 4));
            return result;
        }
        internal static unsafe sbyte* range_first(boost.iterator_range_chars* self)
        {
            // The first field of the range is read as the begin pointer.
            sbyte* result = (sbyte*)(*(int*)self);
            return result;
        }
        internal static unsafe std._String_iterator* iterator_range_begin(boost.iterator_range_string* self, std._String_iterator* iterator)
        {
            *iterator = *(std._String_iterator*)self;
            return iterator;
        }
        internal static unsafe std._String_iterator* iterator_range_end(boost.iterator_range_string* self, std._String_iterator* iterator)
        {
            *iterator = *(std._String_iterator*)((byte*)self + 8);
            return iterator;
        }
        internal static unsafe uint allocator_max_size(std.allocator_char* self)
        {
            return uint.MaxValue;
        }
        /// <summary>
        /// The guard runs before the multiplication so that the byte size cannot wrap. Example:
        /// uint.MaxValue / 4 is 1073741823, so any larger count throws OutOfMemoryException.
        /// </summary>
        internal static unsafe sbyte** allocate_pointer_storage(uint _Count, sbyte* _Ptr)
        {
            if (uint.MaxValue / 4u < _Count)
            {
                throw new OutOfMemoryException();
            }
            sbyte** result = (sbyte**)@new(_Count * 4u);
            return result;
        }
        /// <summary>
        /// Same guard for 36-byte nodes: counts above uint.MaxValue / 36, which is 119304647, throw
        /// before anything is allocated.
        /// </summary>
        internal static unsafe std.tr1.node* allocate_node_storage(uint _Count, void* _Ptr)
        {
            if (uint.MaxValue / 36u < _Count)
            {
                throw new OutOfMemoryException();
            }
            std.tr1.node* result = (std.tr1.node*)@new(_Count * 36u);
            return result;
        }
        internal static unsafe void unchecked_fill_n_pointers(sbyte** _First, uint _Count, sbyte** _Val)
        {
            fill_n_pointers(_First, _Count, _Val, new std._Range_checked_iterator_tag());
        }
        /// <summary>
        /// pi is the counted block's address held as an int; the use count sits at offset 4.
        /// </summary>
        internal static unsafe void add_shared_reference(int pi)
        {
            *(int*)(pi + 4) = *(int*)(pi + 4) + 1;
        }
        /// <summary>
        /// The weak count sits at offset 8 of the counted block.
        /// </summary>
        internal static unsafe void add_weak_reference(int pi)
        {
            *(int*)(pi + 8) = *(int*)(pi + 8) + 1;
        }
        /// <summary>
        /// Copies the leading field directly and the string at offset 4 through assign_string,
        /// which keeps self's string storage valid.
        /// </summary>
        internal static unsafe std.tr1.bound_string* assign_bound_string(std.tr1.bound_string* self, std.tr1.bound_string* other)
        {
            *(int*)self = *(int*)other;
            assign_string((std.basic_string*)((byte*)self + 4), (std.basic_string*)((byte*)other + 4));
            return self;
        }
        /// <summary>
        /// The field is zeroed after the delete so the object no longer refers to the freed block.
        /// </summary>
        internal static unsafe void delete_function_impl(std.tr1.function_base* self)
        {
            delete((void*)(*(int*)((byte*)self + 16)));
            *(int*)((byte*)self + 16) = 0;
        }
        internal static unsafe void destroy_node_object(std.tr1.node* _Ptr)
        {
            destroy_node_value(_Ptr);
        }
        internal static unsafe void destroy_function_object(std.tr1.function* _Ptr)
        {
            destroy_function(_Ptr);
        }
        /// <summary>
        /// Release takes the same path as destroy: the function object is destroyed in place.
        /// </summary>
        internal static unsafe void release_function_object(std.tr1.function* _Ptr)
        {
            destroy_function(_Ptr);
        }
        /// <summary>
        /// The string at offset 4 is constructed empty first, because assign_string needs a valid
        /// target before copying _Val into it.
        /// </summary>
        internal static unsafe void construct_bound_value(std.tr1.bound_value* self, std.basic_string* _Val)
        {
            construct_string((std.basic_string*)((byte*)self + 4));
            assign_string((std.basic_string*)((byte*)self + 4), _Val);
        }
        internal static unsafe void construct_bound_value_copy(std.tr1.bound_value* self, std.basic_string* _Val)
        {
            construct_bound_value(self, _Val);
        }
        internal static unsafe void destroy_vector_base(std.th* self)
        {
            TidyVector((std._Container_base_aux*)self);
        }
        /// <summary>
        /// Steps through [_First, _Last) in 100-byte items and frees the two strings each item
        /// holds, at offsets 4 and 32; the item memory itself is not freed here.
        /// </summary>
        internal static unsafe void destroy_format_item_range(boost.io.detail.format_item* _First, boost.io.detail.format_item* _Last, std.allocator_format_item* _Al)
        {
            for (; _First != _Last; _First = (boost.io.detail.format_item*)((byte*)_First + 100))
            {
                destroy_string((std.basic_string*)((byte*)_First + 4));
                destroy_string((std.basic_string*)((byte*)_First + 32));
            }
        }
        /// <summary>
        /// The first field of the block holds a GCHandle as a 32-bit int; it is turned back into a
        /// handle and its target is cast to the timer.
        /// </summary>
        internal static unsafe global::System.Windows.Threading.DispatcherTimer dispatcher_timer_target(msclr.auto_gcroot_DispatcherTimer* self)
        {
            var ptr = new IntPtr(*(int*)self);
            global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)ptr;
            global::System.Windows.Threading.DispatcherTimer timer = (global::System.Windows.Threading.DispatcherTimer)handle.Target;
            return timer;
        }
        /// <summary>
        /// GCHandle.Alloc keeps the timer reachable while only this raw int refers to it, and the
        /// handle value is stored in the block's first field.
        /// </summary>
        internal static unsafe msclr.auto_gcroot_DispatcherTimer* AttachDispatcherTimer(msclr.auto_gcroot_DispatcherTimer* self, global::System.Windows.Threading.DispatcherTimer t)
        {
            var pointer = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(int*)self = (int)pointer.ToPointer();
            return self;
        }
        /// <summary>
        /// Sets up the VSButton block: timer handle at offset 0, button root at 4, first text at 8,
        /// second text at 36, availability flag at 64 and the Visual Studio field at 68. Both event
        /// handlers capture the raw self pointer, so the block must stay at the same address while
        /// the timer or button can still raise events.
        /// </summary>
        internal static unsafe VSButton* vs_button_init(VSButton* self)
        {
            global::System.Windows.Threading.DispatcherTimer timer = new global::System.Windows.Threading.DispatcherTimer();
            // With a one-second interval, availability and the enabled state are refreshed once a
            // second while the timer runs.
            timer.Interval = TimeSpan.FromSeconds(1.0);
            timer.Tick += (sender, e) => vs_button_on_event(self, sender, e);
            AttachDispatcherTimer((msclr.auto_gcroot_DispatcherTimer*)self, timer);
            Button button = new Button();
            button.Content = "Paste to Visual Studio";
            // The button starts collapsed and appears only through vs_button_show.
            button.Visibility = System.Windows.Visibility.Collapsed;
            button.Click += (sender, e) => vs_button_on_click(self, sender, e);
            InitButtonRef((msclr.auto_gcroot_Button*)((byte*)self + 4), button);
            // Both strings start empty, so the button cannot be enabled until
            // vs_button_set_first_text supplies text; the flag and the Visual Studio field are
            // then zeroed.
            construct_string((std.basic_string*)((byte*)self + 8));
            construct_string((std.basic_string*)((byte*)self + 36));
            *(bool*)((byte*)self + 64) = false;
            *(int*)((byte*)self + 68) = 0;
            return self;
        }
        /// <summary>
        /// Sends the first text to the active document; the enabled rule is not checked again here.
        /// </summary>
        internal static unsafe void vs_button_on_click(VSButton* self, object sender, RoutedEventArgs e)
        {
            visual_studio_insert((VisualStudio*)((byte*)self + 68), (std.basic_string*)((byte*)self + 8));
        }
        /// <summary>
        /// Reads a property by name through late-bound reflection; any failure, such as a missing
        /// property, gives null instead of an exception.
        /// </summary>
        internal static object visual_studio_property(object target, string name)
        {
            object result = null;
            try
            {
                result = target.GetType().InvokeMember(name, global::System.Reflection.BindingFlags.GetProperty, null, target, null);
            }
            catch (global::System.Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Looks up the running automation object registered under that name on every call; when
        /// none is running, the exception is swallowed and null is returned. self is not read.
        /// </summary>
        internal static unsafe object visual_studio_dte(VisualStudio* self)
        {
            object result = null;
            try
            {
                result = global::System.Runtime.InteropServices.Marshal.GetActiveObject("VisualStudio.DTE");
            }
            catch (global::System.Exception)
            {
            }
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool visual_studio_is_running(VisualStudio* self)
        {
            // Running means the automation object lookup succeeded at this moment.
            bool result = visual_studio_dte(self) != null;
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe internal static bool visual_studio_can_insert(VisualStudio* self)
        {
            object dte = visual_studio_dte(self);
            // Insertion needs an open active document as well as a running automation object.
            bool result = dte != null && visual_studio_property(dte, "ActiveDocument") != null;
            return result;
        }
        /// <summary>
        /// Walks from the automation object to the active document to its selection, and calls the
        /// selection's Insert method with the converted text.
        /// </summary>
        unsafe internal static void visual_studio_insert(VisualStudio* self, std.basic_string* text)
        {
            object dte = visual_studio_dte(self);
            object document = dte == null ? null : visual_studio_property(dte, "ActiveDocument");
            object selection = document == null ? null : visual_studio_property(document, "Selection");
            // If any link in the chain is missing, selection is null and the call throws inside
            // the try; the exception is swallowed, so nothing is inserted and the caller is not
            // told.
            try
            {
                selection.GetType().InvokeMember("Insert", global::System.Reflection.BindingFlags.InvokeMethod, null, selection, new object[] { to_managed_string(text) });
            }
            catch (global::System.Exception)
            {
            }
        }
    }
}
