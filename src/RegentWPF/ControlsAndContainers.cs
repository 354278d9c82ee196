/*
 * Supplies the low-level support beneath a WPF window whose state lives in raw memory. It covers
 * checked iterators and references over a packed bit vector, copies and fills over uint and
 * 100-byte record ranges, vector setup and teardown, reference counting, optional slots, and
 * GCHandle roots that tie WPF controls to fields of native-layout structs. A checked iterator's
 * first field points to an auxiliary block whose field points back to the container, and a failed
 * check calls _invalid_parameter_noinfo. MainWindow handlers read controls at fixed offsets
 * through Get*Const helpers, which need a prior Attach* call.
 */
using msclr;
using std;
using std.tr1;
using boost;
using boost.io;
using boost.io.detail;
using boost.io.dp;
using boost.detail;
using boost.optional_detail;
using boost.mpl;
using System;
using System.Runtime.InteropServices;
namespace RegentWPF;

internal unsafe partial class Module1
{
    /// <summary>
    /// Sets or clears one bit in place. BitReferenceWord validates the reference and returns its
    /// 32-bit word, and BitReferenceMask gives 1 shifted by the bit index at offset 8. With bit
    /// index 5, true ORs in 0x20 and false ANDs with ~0x20, leaving the other 31 bits untouched.
    /// Returns self so assignments can chain.
    /// </summary>
    internal static unsafe _Vb_reference* AssignBitReference(_Vb_reference* self, [MarshalAs(UnmanagedType.U1)] bool _Val)
    {
        if (_Val)
        {
            uint* word = BitReferenceWord(self);
            *(int*)word = *(int*)word | (int)BitReferenceMask(self);
        }
        else
        {
            uint* word = BitReferenceWord(self);
            *(int*)word = *(int*)word & ~(int)BitReferenceMask(self);
        }
        _Vb_reference* result = self;
        return result;
    }
    /// <summary>
    /// The mutable iterator increment reuses the const logic through a cast, since both read the
    /// word pointer at offset 4 and the bit index at offset 8.
    /// </summary>
    internal static unsafe _Vb_iterator* IncrementBitIterator(_Vb_iterator* self)
    {
        IncrementConstBitIterator((_Vb_const_iterator*)self);
        _Vb_iterator* result = self;
        return result;
    }
    /// <summary>
    /// Plain negation of BitIteratorsEqual, which compares only the two position fields.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitIteratorsDiffer(_Vb_const_iterator* self, _Vb_const_iterator* _Right)
    {
        int flag;
        if (!BitIteratorsEqual(self, _Right))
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
    /// Returns the locale stored inline at offset 4 of the optional, passed through
    /// CastOptionalLocale unchanged; the false_ tag only selects that overload.
    /// </summary>
    internal static unsafe locale* GetOptionalLocale(optional_locale* self)
    {
        locale* result;
        false_ tag;
        result = CastOptionalLocale(self, OptionalLocaleStorage(self), tag);
        return result;
    }
    /// <summary>
    /// Moves back by _Off bits by adding the negated offset, so AddToBitIterator's range checks
    /// apply and the result must land between 0 and the bit count.
    /// </summary>
    internal static unsafe _Vb_iterator* SubtractFromBitIterator(_Vb_iterator* self, int _Off)
    {
        _Vb_iterator* result = AddToBitIterator(self, -_Off);
        return result;
    }
    /// <summary>
    /// Prefix-increment form: advances in place and returns the same iterator.
    /// </summary>
    internal static unsafe _Vb_const_iterator* IncrementConstBitIterator(_Vb_const_iterator* self)
    {
        AdvanceBitIterator(self);
        _Vb_const_iterator* result = self;
        return result;
    }
    /// <summary>
    /// Two bit iterators are equal when both the word pointer at offset 4 and the bit index at
    /// offset 8 match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitIteratorsEqual(_Vb_const_iterator* self, _Vb_const_iterator* _Right)
    {
        int flag;
        if (*(int*)((nint)self + 4) == *(int*)((nint)_Right + 4) &&
            *(int*)((nint)self + 8) == *(int*)((nint)_Right + 8))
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
    /// Identity cast; the tag parameter is not read and only picks this overload.
    /// </summary>
    internal static unsafe locale* CastOptionalLocale(optional_locale* self, locale* p, false_ tag)
    {
        locale* result = p;
        return result;
    }
    /// <summary>
    /// Steps one bit forward. The iterator must be attached to a container and hold a non-null word
    /// pointer. Bit indices run 0 through 31: below 31 only the index grows, and at 31 it wraps to
    /// 0 while the word pointer moves 4 bytes to the next uint. Example: word W, bit 31 becomes
    /// word W+4, bit 0.
    /// </summary>
    internal static unsafe void AdvanceBitIterator(_Vb_const_iterator* self)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self) ||
            *(int*)((nint)self + 4) == 0)
        {
            _invalid_parameter_noinfo();
        }
        // Position + 1 may not exceed the bit count at container offset 8. With 40 bits, position
        // 39 may advance to 40 (end), but position 40 may not move further.
        if (BitIteratorPosition((_Vb_iter_base*)self) + 1u > (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 8)))
        {
            _invalid_parameter_noinfo();
        }
        // 31 is the last bit index in a 32-bit word.
        if ((uint)(*(int*)((nint)self + 8)) < 31u)
        {
            *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
        }
        else
        {
            *(int*)((nint)self + 8) = 0;
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        }
    }
    /// <summary>
    /// Copies the record range [_First, _Last) so that it ends at _Dest, walking from the back one
    /// 100-byte record at a time. Copying last-to-first keeps unread source records intact when the
    /// destination overlaps the source at a higher address. Returns the new start of the copied
    /// block; an empty range returns _Dest unchanged. The 100-byte stride matches AssignFormatItem,
    /// which covers bytes 0 through 99 of a record.
    /// </summary>
    internal static unsafe format_item* CopyFormatItemsBackward(format_item* _First, format_item* _Last, format_item* _Dest, forward_iterator_tag category, _Nonscalar_ptr_iterator_tag pointerKind, _Range_checked_iterator_tag checkedTag)
    {
        while ((nint)_First != (nint)_Last)
        {
            _Last = (format_item*)((nint)_Last - 100);
            _Dest = (format_item*)((nint)_Dest - 100);
            AssignFormatItem(_Dest, _Last);
        }
        format_item* result = _Dest;
        return result;
    }
    /// <summary>
    /// Reads the raw pointer stored in the iterator's first word; the tag only selects this
    /// overload.
    /// </summary>
    internal static unsafe uint* UncheckedBase(uint** _It, _Unchanged_checked_iterator_base_type_tag tag)
    {
        uint* result = (uint*)(*(int*)_It);
        return result;
    }
    /// <summary>
    /// Moving uints is a plain copy, so this forwards to UninitializedMoveUnsigned and returns one
    /// past the last written destination element.
    /// </summary>
    internal static unsafe uint* MoveUnsignedRange(uint* _First, uint* _Last, uint* _Dest, allocator_uint* _Al, _Undefined_move_tag moveTag, _Range_checked_iterator_tag checkedTag)
    {
        uint* result = UninitializedMoveUnsigned(_First, _Last, _Dest, _Al);
        return result;
    }
    /// <summary>
    /// Backward copy of a uint range whose destination ends at _Dest. count is the byte distance
    /// divided by 4, and the block is written starting count*4 bytes below _Dest. For a 12-byte
    /// source range, count is 3 and the destination starts 12 bytes below _Dest. memmove_s
    /// tolerates overlap and is skipped for an empty range. The returned pointer is the destination
    /// start.
    /// </summary>
    internal static unsafe uint* CopyUnsignedBackward(uint* _First, uint* _Last, uint* _Dest, random_access_iterator_tag category, _Scalar_ptr_iterator_tag pointerKind, _Range_checked_iterator_tag checkedTag)
    {
        int count = (int)((nint)_Last - (nint)_First >> 2);
        uint* destination = (uint*)((nint)_Dest - count * 4);
        if (count > 0)
        {
            memmove_s(destination, (uint)(count * 4), _First, (uint)(count * 4));
        }
        uint* result = destination;
        return result;
    }
    /// <summary>
    /// Bit-to-bit assignment reads the source bit first through BitReferenceValue, which runs the
    /// same range checks, and then writes it with the bool overload.
    /// </summary>
    internal static unsafe _Vb_reference* AssignBitReference(_Vb_reference* self, _Vb_reference* _Right)
    {
        _Vb_reference* result = AssignBitReference(self, BitReferenceValue(_Right));
        return result;
    }
    /// <summary>
    /// Decrement for mutable iterators, reusing RetreatBitIterator through the const form.
    /// </summary>
    internal static unsafe _Vb_iterator* DecrementBitIterator(_Vb_iterator* self)
    {
        DecrementConstBitIterator((_Vb_const_iterator*)self);
        _Vb_iterator* result = self;
        return result;
    }
    /// <summary>
    /// Prefix decrement: retreats in place and returns self.
    /// </summary>
    internal static unsafe _Vb_const_iterator* DecrementConstBitIterator(_Vb_const_iterator* self)
    {
        RetreatBitIterator(self);
        _Vb_const_iterator* result = self;
        return result;
    }
    /// <summary>
    /// Steps one bit back. Inside a word only the bit index drops and no checks run. At bit 0 the
    /// iterator must cross to the previous word, so it must be attached, hold a non-null word
    /// pointer and sit above the vector's first word. It then moves back 4 bytes and sets bit 31.
    /// Example: word F+4, bit 0 becomes word F, bit 31.
    /// </summary>
    internal static unsafe void RetreatBitIterator(_Vb_const_iterator* self)
    {
        if (*(int*)((nint)self + 8) != 0)
        {
            *(int*)((nint)self + 8) = *(int*)((nint)self + 8) - 1;
        }
        else
        {
            if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self) ||
                *(int*)((nint)self + 4) == 0)
            {
                _invalid_parameter_noinfo();
            }
            // Retreating from bit 0 of the first word would leave the vector, so a word pointer
            // equal to BitVectorFirstWord fails this check.
            if (!((uint)(*(int*)((nint)self + 4)) > (nuint)(nint)BitVectorFirstWord((_Vb_iter_base*)self)))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) - 4;
            *(int*)((nint)self + 8) = 31;
        }
    }
    /// <summary>
    /// Returns the supplied tag unchanged; the iterator argument is not read.
    /// </summary>
    internal static unsafe random_access_iterator_tag* GetIteratorCategory(random_access_iterator_tag* tag, uint** iterator)
    {
        random_access_iterator_tag* result = tag;
        return result;
    }
    internal static unsafe sp_any_pointer* MakeAnyPointer(sp_any_pointer* self, dw* pointer)
    {
        return self;
    }
    /// <summary>
    /// Disposal step of the counted block: hands the pointer stored at offset 12 to the deleter at
    /// offset 16. That deleter is InvokeNoOp, which returns the pointer untouched, so nothing is
    /// freed here.
    /// </summary>
    internal static unsafe void DisposeCountedStream(sp_counted_stream* self)
    {
        InvokeNoOp((No_Op*)((nint)self + 16), (dw**)((nint)self + 12));
    }
    /// <summary>
    /// Final destruction forwards to the base, which has no work; ReleaseCountedBase deletes the
    /// block memory afterwards.
    /// </summary>
    internal static unsafe void DestroyCountedStream(sp_counted_stream* self)
    {
        DestroyCountedBase((sp_counted_base*)self);
    }
    /// <summary>
    /// Forward copy of a uint range to _Dest, returning one past the last written element. count is
    /// the byte distance divided by 4, and memmove_s receives count*4 as both buffer and copy size,
    /// being skipped for an empty range. Copying 5 values writes 20 bytes and returns _Dest plus 20
    /// bytes.
    /// </summary>
    internal static unsafe uint* CopyUnsignedRange(uint* _First, uint* _Last, uint* _Dest, allocator_uint* allocator, _Scalar_ptr_iterator_tag pointerKind, _Range_checked_iterator_tag checkedTag)
    {
        uint count = (uint)((nint)_Last - (nint)_First >> 2);
        uint* result;
        uint* end = (uint*)((nint)_Dest + (int)(count * 4u));
        if (count > 0u)
        {
            memmove_s(_Dest, count * 4u, _First, count * 4u);
        }
        result = end;
        return result;
    }
    /// <summary>
    /// Writes the value read through _Val into _Count consecutive uints starting at _First; a
    /// _Count of 0 writes nothing.
    /// </summary>
    internal static unsafe void FillUnsigned(uint* _First, uint _Count, uint* _Val, _Range_checked_iterator_tag checkedTag)
    {
        while (0u < _Count)
        {
            *(int*)_First = *(int*)_Val;
            _Count = _Count - 1u;
            _First = (uint*)((nint)_First + 4);
        }
    }
    /// <summary>
    /// Deleter that does nothing but return its argument, so pointees held under this counter are
    /// not released when the use count reaches zero.
    /// </summary>
    internal static unsafe dw** InvokeNoOp(No_Op* self, dw** arg)
    {
        dw** result = arg;
        return result;
    }
    internal static unsafe void InitSharedCount(shared_count* self, sp_any_pointer pointer, sp_any_pointer deleter)
    {
    }
    /// <summary>
    /// A sentry is good when its byte at offset 4 is non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SentryIsGood(stream.sentry* self)
    {
        bool result = *(byte*)((nint)self + 4) != 0;
        return result;
    }
    /// <summary>
    /// Drops one use of the counter whose block pointer sits at offset 0. An empty counter with a
    /// null pointer is left alone.
    /// </summary>
    internal static unsafe void ReleaseSharedCount(shared_count* self)
    {
        if (*(int*)self != 0)
        {
            ReleaseCountedBase(*(int*)self);
        }
    }
    /// <summary>
    /// The too-many-args, too-few-args and bad-format-string errors all tear down through
    /// DestroyFormatError and then DestroyException.
    /// </summary>
    internal static unsafe void DestroyTooManyArgs(too_many_args* self)
    {
        DestroyFormatError((format_error*)self);
    }
    /// <summary>
    /// Checked equality for string iterators. Unless the first field holds -4, both iterators must
    /// be attached to the same container, or _invalid_parameter_noinfo is called. Equality itself
    /// compares only the character pointer at offset 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIteratorsEqual(_String_const_iterator* self, _String_const_iterator* _Right)
    {
        if (*(int*)self != -4)
        {
            if (!IteratorBaseSecureHasContainer((_Iterator_base_secure*)self) ||
                !IteratorBaseSecureSameContainer((_Iterator_base_secure*)self, (_Iterator_base_secure*)_Right))
            {
                _invalid_parameter_noinfo();
            }
        }
        int flag;
        if (*(int*)((nint)self + 4) == *(int*)((nint)_Right + 4))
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
    /// Negation of StringIteratorsEqual, so it carries the same container checks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIteratorsDiffer(_String_const_iterator* self, _String_const_iterator* _Right)
    {
        int flag;
        if (!StringIteratorsEqual(self, _Right))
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
    /// Detaches the iterator by zeroing its aux-block pointer, after which
    /// IteratorBaseAuxHasContainer reports false.
    /// </summary>
    internal static unsafe _Iterator_base_aux* InitIteratorBaseAux(_Iterator_base_aux* self)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Same container here means the same aux-block pointer, compared by address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorBaseAuxSameContainer(_Iterator_base_aux* self, _Iterator_base_aux* _Other)
    {
        int flag;
        if (*(int*)self == *(int*)_Other)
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
    /// Copies the container's aux-block pointer into the iterator, which attaches it;
    /// GetIteratorContainer later follows that pointer back to the container.
    /// </summary>
    internal static unsafe void AdoptContainer(_Iterator_base_aux* self, _Container_base_aux* _Pcont)
    {
        *(int*)self = *(int*)_Pcont;
    }
    /// <summary>
    /// The aux block's field holds the container pointer written by InitAuxContainer.
    /// </summary>
    internal static unsafe _Container_base_aux* GetAuxContainer(_Aux_cont* self)
    {
        _Container_base_aux* result = (_Container_base_aux*)(*(int*)self);
        return result;
    }
    /// <summary>
    /// Attachment test run before the aux chain is followed by the checked iterator operations in
    /// this file.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorBaseAuxHasContainer(_Iterator_base_aux* self)
    {
        int flag;
        if (*(int*)self != 0)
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
    /// The secure base has the same one-field layout as the aux base and is compared and tested the
    /// same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorBaseSecureSameContainer(_Iterator_base_secure* self, _Iterator_base_secure* _Other)
    {
        int flag;
        if (*(int*)self == *(int*)_Other)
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
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorBaseSecureHasContainer(_Iterator_base_secure* self)
    {
        int flag;
        if (*(int*)self != 0)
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
    internal static unsafe void DestroyTooFewArgs(too_few_args* self)
    {
        DestroyFormatError((format_error*)self);
    }
    internal static unsafe void DestroyBadFormatString(bad_format_string* self)
    {
        DestroyFormatError((format_error*)self);
    }
    /// <summary>
    /// Format errors add nothing to free, so destruction goes straight to DestroyException.
    /// </summary>
    internal static unsafe void DestroyFormatError(format_error* self)
    {
        DestroyException((exception*)self);
    }
    /// <summary>
    /// Zeroes the container field so a fresh iterator starts unattached.
    /// </summary>
    internal static unsafe _Iterator_base_secure* InitIteratorBaseSecure(_Iterator_base_secure* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal static unsafe _Ranit_base* InitRandomIteratorBase(_Ranit_base* self)
    {
        InitIteratorBaseSecure((_Iterator_base_secure*)self);
        return self;
    }
    /// <summary>
    /// A default string iterator is unattached and has a null character pointer at offset 4.
    /// </summary>
    internal static unsafe _String_const_iterator* InitStringIterator(_String_const_iterator* self)
    {
        InitRandomIteratorBase((_Ranit_base*)self);
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe void DestroyFacet(locale.facet* self)
    {
        DestroyLocaleFacet(self);
    }
    /// <summary>
    /// Stores the back pointer to the owning container. InitVector creates this block and points
    /// the container at it, closing the loop from container to aux block and back to the container.
    /// </summary>
    internal static unsafe _Aux_cont* InitAuxContainer(_Aux_cont* self, _Container_base_aux* _Pcont)
    {
        *(int*)self = (int)_Pcont;
        return self;
    }
    /// <summary>
    /// Placement form: there is nothing to release, because the storage belongs to the caller.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place)
    {
    }
    /// <summary>
    /// Placement form: returns the caller's storage without allocating, and size is not read.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe _Container_base_aux* InitContainerBaseAux(_Container_base_aux* self)
    {
        return self;
    }
    /// <summary>
    /// A stream position starts with the given offset, a zeroed 64-bit field at offset 8, and
    /// InitialStreamState (0) at offset 16.
    /// </summary>
    internal static unsafe fpos* InitStreamPosition(fpos* self, int _Off)
    {
        *(int*)self = _Off;
        *(long*)((nint)self + 8) = 0L;
        *(int*)((nint)self + 16) = InitialStreamState;
        return self;
    }
    internal static unsafe void DestroyContainerBaseAux(_Container_base_aux* self)
    {
    }
    /// <summary>
    /// Turns the 32-bit handle value in the root's first field back into a GCHandle and returns its
    /// target as a Window. The root must already hold a handle made by AttachWindow.
    /// </summary>
    internal static unsafe System.Windows.Window GetWindow(gcroot_Window* self)
    {
        System.Windows.Window window;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        window = (System.Windows.Window)handle.Target;
        return window;
    }
    /// <summary>
    /// Gives buttons a padding of 4 units on the left and right and none above or below. Their
    /// margin is 4 on the left, 3 above and below, and none on the right. Vertical centring lines
    /// them up within a taller row.
    /// </summary>
    internal static void StyleButton(System.Windows.Controls.Button button)
    {
        System.Windows.Thickness margin;
        System.Windows.Thickness padding = new System.Windows.Thickness(
            4,
            0,
            4,
            0);
        button.Padding = padding;
        margin = new System.Windows.Thickness(
            4,
            3,
            0,
            3);
        button.Margin = margin;
        button.VerticalAlignment = System.Windows.VerticalAlignment.Center;
    }
    /// <summary>
    /// Text boxes get 3 units above and below and none at the sides. AcceptsReturn false keeps
    /// Enter from inserting a line break.
    /// </summary>
    internal static void StyleTextBox(System.Windows.Controls.Primitives.TextBoxBase box)
    {
        System.Windows.Thickness margin = new System.Windows.Thickness(
            0,
            3,
            0,
            3);
        box.Margin = margin;
        box.AcceptsReturn = false;
    }
    /// <summary>
    /// Both forward to container teardown that ends in TidyVector.
    /// </summary>
    internal static unsafe void DestroyImContainer(@im* self)
    {
        DestroyHvContainer((hv*)self);
    }
    internal static unsafe void DestroyIpContainer(@ip* self)
    {
        DestroyHwContainer((hw*)self);
    }
    /// <summary>
    /// Copies the rich text box rooted at offset 264 through copy_to_clipboard. OnCopyResultClick
    /// does the same for the box at offset 272, and InsertRegex writes into the box at 264.
    /// </summary>
    internal static unsafe void OnCopyPatternClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        copy_to_clipboard(GetRichTextBox((msclr.auto_gcroot_RichTextBox*)((nint)self + 264)));
    }
    internal static unsafe void OnCopyResultClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        copy_to_clipboard(GetRichTextBox((msclr.auto_gcroot_RichTextBox*)((nint)self + 272)));
    }
    /// <summary>
    /// Re-evaluated on each text change: the button at offset 260 stays enabled only while the text
    /// box at offset 4 is non-empty.
    /// </summary>
    internal static unsafe void OnInputTextChanged(MainWindow* self, object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        byte hasText;
        if (GetTextBoxConst((auto_gcroot_TextBox*)((nint)self + 4)).Text.Length > 0)
        {
            hasText = 1;
        }
        else
        {
            hasText = 0;
        }
        (GetButtonConst((msclr.auto_gcroot_Button*)((nint)self + 260))).IsEnabled = hasText != 0;
    }
    /// <summary>
    /// The window root lives at offset 368 of MainWindow.
    /// </summary>
    internal static unsafe System.Windows.Window GetMainWindow(MainWindow* self)
    {
        System.Windows.Window window = GetAutoWindow((auto_gcroot_Window*)((nint)self + 368));
        return window;
    }
    /// <summary>
    /// Replaces the current selection in the rich text box at offset 264 with the converted regex,
    /// or inserts it at the caret when nothing is selected, and then gives that box focus.
    /// </summary>
    internal static unsafe void InsertRegex(MainWindow* self, basic_string* regex)
    {
        (GetRichTextBoxConst((msclr.auto_gcroot_RichTextBox*)((nint)self + 264))).Selection.Text = to_managed_string(regex);
        (GetRichTextBoxConst((msclr.auto_gcroot_RichTextBox*)((nint)self + 264))).Focus();
    }
    internal static unsafe void OnActionClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        BuildRegexFromInput(self);
    }
    /// <summary>
    /// Enables the button at offset 284 only while the list view at offset 280 has a selected item.
    /// </summary>
    internal static unsafe void OnElementSelectionChanged(MainWindow* self, object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        byte hasSelection;
        if (GetListViewConst((msclr.auto_gcroot_ListView*)((nint)self + 280)).SelectedItem != null)
        {
            hasSelection = 1;
        }
        else
        {
            hasSelection = 0;
        }
        (GetButtonConst((msclr.auto_gcroot_Button*)((nint)self + 284))).IsEnabled = hasSelection != 0;
    }
    internal static unsafe void OnInsertElementClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        InsertSelectedElement(self);
    }
    /// <summary>
    /// Inserts only when an item is selected, the same condition OnElementSelectionChanged uses for
    /// the button at offset 284.
    /// </summary>
    internal static unsafe void OnElementDoubleClick(MainWindow* self, object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        if (GetListViewConst((msclr.auto_gcroot_ListView*)((nint)self + 280)).SelectedItem != null)
        {
            InsertSelectedElement(self);
        }
    }
    /// <summary>
    /// The dialog's first field is its window root, which DestroyAutoWindow frees if it is set.
    /// </summary>
    internal static unsafe void DestroyAboutDialog(AboutDialog* self)
    {
        DestroyAutoWindow((auto_gcroot_Window*)self);
    }
    internal static unsafe void OnOrderNowClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        start_order_now();
    }
    internal static unsafe void OnEmailSupportClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        start_email_support();
    }
    /// <summary>
    /// Shows the control at offset 36 when LanguageOutsideVisualStudio returns 0 for the value in
    /// MainWindow's first field, and hides it for any other result.
    /// </summary>
    internal static unsafe void UpdateStateButton(MainWindow* self)
    {
        if (LanguageOutsideVisualStudio(*(int*)self) == 0)
        {
            vs_button_show((VSButton*)((nint)self + 36));
        }
        else
        {
            vs_button_hide((VSButton*)((nint)self + 36));
        }
    }
    internal static unsafe void ResetRegInfo(RegInfoHolder* self)
    {
        ResetRegInfoImpl((RegInfoHolderBase*)self);
    }
    internal static unsafe RegInfo* GetRegInfo(RegInfoHolder* self)
    {
        RegInfo* result = GetRegInfoImpl(self);
        return result;
    }
    /// <summary>
    /// Empty means the holder's pointer is null, the inverse of RegInfoHolderIsSet.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RegInfoIsEmpty(RegInfoHolder* self)
    {
        int flag;
        if (!RegInfoHolderIsSet((RegInfoHolderBase*)self))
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
    /// Each control root pairs an Init* that allocates a GCHandle for the control with Get* and
    /// Get*Const accessors that resolve it. The two accessors behave identically.
    /// </summary>
    internal static unsafe auto_gcroot_Button* InitButtonRef(auto_gcroot_Button* self, System.Windows.Controls.Button _ptr)
    {
        AttachButton((gcroot_Button*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.Button GetButton(auto_gcroot_Button* self)
    {
        System.Windows.Controls.Button result = GetButtonTarget((gcroot_Button*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.Button GetButtonConst(auto_gcroot_Button* self)
    {
        System.Windows.Controls.Button result = GetButtonTarget((gcroot_Button*)self);
        return result;
    }
    internal static unsafe auto_gcroot_TextBox* InitTextBoxRef(auto_gcroot_TextBox* self, System.Windows.Controls.TextBox _ptr)
    {
        AttachTextBox((gcroot_TextBox*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.TextBox GetTextBox(auto_gcroot_TextBox* self)
    {
        System.Windows.Controls.TextBox result = GetTextBoxTarget((gcroot_TextBox*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.TextBox GetTextBoxConst(auto_gcroot_TextBox* self)
    {
        System.Windows.Controls.TextBox result = GetTextBoxTarget((gcroot_TextBox*)self);
        return result;
    }
    internal static unsafe auto_gcroot_RichTextBox* InitRichTextBoxRef(auto_gcroot_RichTextBox* self, System.Windows.Controls.RichTextBox _ptr)
    {
        AttachRichTextBox((gcroot_RichTextBox*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.RichTextBox GetRichTextBox(auto_gcroot_RichTextBox* self)
    {
        System.Windows.Controls.RichTextBox result = GetRichTextBoxTarget((gcroot_RichTextBox*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.RichTextBox GetRichTextBoxConst(auto_gcroot_RichTextBox* self)
    {
        System.Windows.Controls.RichTextBox result = GetRichTextBoxTarget((gcroot_RichTextBox*)self);
        return result;
    }
    internal static unsafe auto_gcroot_ListView* InitListViewRef(auto_gcroot_ListView* self, System.Windows.Controls.ListView _ptr)
    {
        AttachListView((gcroot_ListView*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.ListView GetListView(auto_gcroot_ListView* self)
    {
        System.Windows.Controls.ListView result = GetListViewTarget((gcroot_ListView*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.ListView GetListViewConst(auto_gcroot_ListView* self)
    {
        System.Windows.Controls.ListView result = GetListViewTarget((gcroot_ListView*)self);
        return result;
    }
    internal static unsafe auto_gcroot_MenuItem* InitMenuItemRef(auto_gcroot_MenuItem* self, System.Windows.Controls.MenuItem _ptr)
    {
        AttachMenuItem((gcroot_MenuItem*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.MenuItem GetMenuItem(auto_gcroot_MenuItem* self)
    {
        System.Windows.Controls.MenuItem result = GetMenuItemTarget((gcroot_MenuItem*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.MenuItem GetMenuItemConst(auto_gcroot_MenuItem* self)
    {
        System.Windows.Controls.MenuItem result = GetMenuItemTarget((gcroot_MenuItem*)self);
        return result;
    }
    /// <summary>
    /// Begin and end iterators are built from the vector's begin pointer at offset 12 and end
    /// pointer at offset 16. They are attached to the vector so that checked operations can reach
    /// its end pointer.
    /// </summary>
    internal static unsafe LanguageIterator* LanguagesBegin(LanguageVector* self, LanguageIterator* iterator)
    {
        InitLanguageIterator(iterator, *(int*)((nint)self + 12), (_Container_base_aux*)self);
        LanguageIterator* result = iterator;
        return result;
    }
    internal static unsafe LanguageIterator* LanguagesEnd(LanguageVector* self, LanguageIterator* iterator)
    {
        InitLanguageIterator(iterator, *(int*)((nint)self + 16), (_Container_base_aux*)self);
        LanguageIterator* result = iterator;
        return result;
    }
    /// <summary>
    /// Count is (end - begin) / 4 because each slot is 4 bytes; 12 bytes of storage give 3.
    /// </summary>
    internal static unsafe uint LanguageCount(LanguageVector* self)
    {
        uint result = (uint)(*(int*)((nint)self + 16) - *(int*)((nint)self + 12) >> 2);
        return result;
    }
    /// <summary>
    /// Bounds-checked access: _Pos must be below LanguageCount. The slot address is begin + _Pos*4,
    /// so position 2 lies 8 bytes past begin.
    /// </summary>
    internal static unsafe LanguageFactory.Language* LanguageAt(LanguageVector* self, uint _Pos)
    {
        if (_Pos >= LanguageCount(self))
        {
            _invalid_parameter_noinfo();
        }
        LanguageFactory.Language* result = (LanguageFactory.Language*)(*(int*)((nint)self + 12) + (int)(_Pos * 4u));
        return result;
    }
    /// <summary>
    /// Requires an attached iterator whose pointer, compared unsigned, is below the container's end
    /// pointer at offset 16. Only then is the current slot address returned.
    /// </summary>
    internal static unsafe LanguageFactory.Language* DereferenceLanguageIterator(LanguageConstIterator* self)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)self + 4)) >= (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 16)))
        {
            _invalid_parameter_noinfo();
        }
        LanguageFactory.Language* result = (LanguageFactory.Language*)(*(int*)((nint)self + 4));
        return result;
    }
    /// <summary>
    /// Advances by one 4-byte slot, and only from a position before end, so an end iterator cannot
    /// be incremented.
    /// </summary>
    internal static unsafe LanguageConstIterator* IncrementLanguageIterator(LanguageConstIterator* self)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)self + 4)) >= (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 16)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
        LanguageConstIterator* result = self;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LanguageIteratorsDiffer(LanguageConstIterator* self, LanguageConstIterator* _Right)
    {
        int flag;
        if (!LanguageIteratorsEqual(self, _Right))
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
    /// Element vectors use the same begin and end layout as language vectors.
    /// </summary>
    internal static unsafe ElementConstIterator* ElementsBegin(ElementVector* self, ElementConstIterator* iterator)
    {
        InitElementIterator(iterator, *(int*)((nint)self + 12), (_Container_base_aux*)self);
        ElementConstIterator* result = iterator;
        return result;
    }
    internal static unsafe ElementConstIterator* ElementsEnd(ElementVector* self, ElementConstIterator* iterator)
    {
        InitElementIterator(iterator, *(int*)((nint)self + 16), (_Container_base_aux*)self);
        ElementConstIterator* result = iterator;
        return result;
    }
    /// <summary>
    /// Dereference delegates to checked_block_value through CheckedElementValue.
    /// </summary>
    internal static unsafe LanguageElementDescription* DereferenceElementIterator(ElementConstIterator* self)
    {
        LanguageElementDescription* result = CheckedElementValue(self);
        return result;
    }
    /// <summary>
    /// Element records are 60 bytes apart, so one increment adds 60 to the pointer after confirming
    /// it is attached and before end.
    /// </summary>
    internal static unsafe ElementConstIterator* IncrementElementIterator(ElementConstIterator* self)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)self + 4)) >= (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 16)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 60;
        ElementConstIterator* result = self;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ElementIteratorsDiffer(ElementConstIterator* self, ElementConstIterator* _Right)
    {
        int flag;
        if (!ElementIteratorsEqual(self, _Right))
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
    internal static unsafe void ResetSelectionSuggestion(optional_SelectionSuggestion* self)
    {
        ResetSelectionSuggestionBase((optional_base_SelectionSuggestion*)self);
    }
    internal static unsafe SelectionSuggestion* GetSelectionSuggestion(optional_SelectionSuggestion* self)
    {
        SelectionSuggestion* result = GetSelectionSuggestionBase((optional_base_SelectionSuggestion*)self);
        return result;
    }
    internal static unsafe safe_bool.unspecified_bool_type SelectionSuggestionToBool(optional_SelectionSuggestion* self)
    {
        safe_bool.unspecified_bool_type result = SelectionSuggestionBaseToBool((optional_base_SelectionSuggestion*)self);
        return result;
    }
    /// <summary>
    /// Releasing the shared pointer drops one use of the counter at offset 4.
    /// </summary>
    internal static unsafe void ReleaseSharedPointer(je* self)
    {
        DestroySharedPointer((kh*)self);
    }
    /// <summary>
    /// Suggestion vectors share the same begin and end layout; their records are 24 bytes apart.
    /// </summary>
    internal static unsafe SuggestionIterator* SuggestionsBegin(SuggestionVector* self, SuggestionIterator* iterator)
    {
        InitSuggestionIterator(iterator, *(int*)((nint)self + 12), (_Container_base_aux*)self);
        SuggestionIterator* result = iterator;
        return result;
    }
    internal static unsafe SuggestionIterator* SuggestionsEnd(SuggestionVector* self, SuggestionIterator* iterator)
    {
        InitSuggestionIterator(iterator, *(int*)((nint)self + 16), (_Container_base_aux*)self);
        SuggestionIterator* result = iterator;
        return result;
    }
    internal static unsafe Suggestion* DereferenceSuggestionIterator(SuggestionConstIterator* self)
    {
        Suggestion* result = CheckedSuggestionValue(self);
        return result;
    }
    /// <summary>
    /// Steps one 24-byte record after confirming the iterator is attached and before end.
    /// </summary>
    internal static unsafe SuggestionConstIterator* IncrementSuggestionIterator(SuggestionConstIterator* self)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)self + 4)) >= (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 16)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 24;
        SuggestionConstIterator* result = self;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SuggestionIteratorsDiffer(SuggestionConstIterator* self, SuggestionConstIterator* _Right)
    {
        int flag;
        if (!SuggestionIteratorsEqual(self, _Right))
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
    /// Each of these teardown chains passes through forwarding layers and reaches TidyVector, which
    /// frees the storage and the aux block.
    /// </summary>
    internal static unsafe void DestroyJjVector(jj* self)
    {
        DestroyJqVectorBase((jq*)self);
    }
    internal static unsafe void DestroyJkVector(jk* self)
    {
        DestroyJrVectorBase((jr*)self);
    }
    internal static unsafe void DestroyJlVector(jl* self)
    {
        DestroyKdContainer((kd*)self);
    }
    internal static unsafe void DestroyJmVector(jm* self)
    {
        DestroyKeContainer((ke*)self);
    }
    internal static unsafe void DestroyJnVector(jn* self)
    {
        DestroyKgContainer((kg*)self);
    }
    internal static unsafe void DestroyJoVector(jo* self)
    {
        DestroyKiContainer((ki*)self);
    }
    internal static unsafe void DestroyJpVector(jp* self)
    {
        DestroyKjContainer((kj*)self);
    }
    internal static unsafe void DestroyJqVectorBase(jq* self)
    {
        DestroyJsVectorValue((js*)self);
    }
    internal static unsafe void DestroyJrVectorBase(jr* self)
    {
        DestroyJtVectorValue((jt*)self);
    }
    internal static unsafe void DestroyJsVectorValue(js* self)
    {
        DestroyJuContainerBase((ju*)self);
    }
    internal static unsafe void DestroyJtVectorValue(jt* self)
    {
        DestroyJvContainerBase((jv*)self);
    }
    internal static unsafe void DestroyJuContainerBase(ju* self)
    {
        DestroyJwContainer((jw*)self);
    }
    internal static unsafe void DestroyJvContainerBase(jv* self)
    {
        DestroyJxContainer((jx*)self);
    }
    internal static unsafe RegInfo* GetRegInfoImpl(RegInfoHolder* self)
    {
        RegInfo* result = GetRegInfoHolder((RegInfoHolderBase*)self);
        return result;
    }
    internal static unsafe void ResetRegInfoImpl(RegInfoHolderBase* self)
    {
        ResetRegInfoHolder(self);
    }
    /// <summary>
    /// Set means the handle resolves to a non-null Button; the same test is repeated for each
    /// control type below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ButtonRefIsSet(auto_gcroot_Button* self)
    {
        int flag;
        if (GetButtonTarget((gcroot_Button*)self) != null)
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
    /// Allocates a normal GCHandle, which keeps the control reachable for the garbage collector
    /// while native memory refers to it, and stores the handle value in the root's first field.
    /// Each Attach needs a matching Free, or the control stays rooted.
    /// </summary>
    internal static unsafe gcroot_Button* AttachButton(gcroot_Button* self, System.Windows.Controls.Button t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    /// <summary>
    /// Frees the handle and zeroes the field, leaving the root empty until the next Attach.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeButton(gcroot_Button* self)
    {
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Converts the stored 32-bit value back to a GCHandle and casts its target; the cast throws if
    /// the handle holds an object of another type.
    /// </summary>
    internal static unsafe System.Windows.Controls.Button GetButtonTarget(gcroot_Button* self)
    {
        System.Windows.Controls.Button button;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        button = (System.Windows.Controls.Button)handle.Target;
        return button;
    }
    internal static unsafe gcroot_TextBox* AttachTextBox(gcroot_TextBox* self, System.Windows.Controls.TextBox t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeTextBox(gcroot_TextBox* self)
    {
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }
    internal static unsafe System.Windows.Controls.TextBox GetTextBoxTarget(gcroot_TextBox* self)
    {
        System.Windows.Controls.TextBox box;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        box = (System.Windows.Controls.TextBox)handle.Target;
        return box;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextBoxRefIsSet(auto_gcroot_TextBox* self)
    {
        int flag;
        if (GetTextBoxTarget((gcroot_TextBox*)self) != null)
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
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RichTextBoxRefIsSet(auto_gcroot_RichTextBox* self)
    {
        int flag;
        if (GetRichTextBoxTarget((gcroot_RichTextBox*)self) != null)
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
    internal static unsafe gcroot_RichTextBox* AttachRichTextBox(gcroot_RichTextBox* self, System.Windows.Controls.RichTextBox t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeRichTextBox(gcroot_RichTextBox* self)
    {
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }
    internal static unsafe System.Windows.Controls.RichTextBox GetRichTextBoxTarget(gcroot_RichTextBox* self)
    {
        System.Windows.Controls.RichTextBox box;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        box = (System.Windows.Controls.RichTextBox)handle.Target;
        return box;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListViewRefIsSet(auto_gcroot_ListView* self)
    {
        int flag;
        if (GetListViewTarget((gcroot_ListView*)self) != null)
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
    internal static unsafe gcroot_ListView* AttachListView(gcroot_ListView* self, System.Windows.Controls.ListView t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeListView(gcroot_ListView* self)
    {
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }
    internal static unsafe System.Windows.Controls.ListView GetListViewTarget(gcroot_ListView* self)
    {
        System.Windows.Controls.ListView list;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        list = (System.Windows.Controls.ListView)handle.Target;
        return list;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MenuItemRefIsSet(auto_gcroot_MenuItem* self)
    {
        int flag;
        if (GetMenuItemTarget((gcroot_MenuItem*)self) != null)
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
    internal static unsafe gcroot_MenuItem* AttachMenuItem(gcroot_MenuItem* self, System.Windows.Controls.MenuItem t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    /// <summary>
    /// Validates a bit reference before returning its word. It must be attached, hold a non-null
    /// word pointer and sit strictly below the bit count, because a reference, unlike an iterator,
    /// may not stand at end. With 40 bits, position 40 fails and 39 passes.
    /// </summary>
    internal static unsafe uint* BitReferenceWord(_Vb_reference* self)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self) ||
            *(int*)((nint)self + 4) == 0 ||
            BitIteratorPosition((_Vb_iter_base*)self) >= (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 8)))
        {
            _invalid_parameter_noinfo();
        }
        uint* result = (uint*)(*(int*)((nint)self + 4));
        return result;
    }
    /// <summary>
    /// Mask for the bit index at offset 8, ranging from 1 for index 0 to 1 &lt;&lt; 31 for index
    /// 31.
    /// </summary>
    internal static unsafe uint BitReferenceMask(_Vb_reference* self)
    {
        uint result = 1u << *(int*)((nint)self + 8);
        return result;
    }
    /// <summary>
    /// Reads the bit by masking its word, running the same checks as a write.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitReferenceValue(_Vb_reference* self)
    {
        bool result = (*BitReferenceWord(self) & BitReferenceMask(self)) != 0u;
        return result;
    }
    internal static unsafe locale* OptionalLocaleStorage(optional_locale* self)
    {
        locale* result = (locale*)((nint)self + 4);
        return result;
    }
    /// <summary>
    /// Absolute bit position: the number of whole words from the first word times 32, plus the bit
    /// index. A word pointer 8 bytes past the first word with bit 3 gives (8 &gt;&gt; 2) * 32 + 3 =
    /// 67.
    /// </summary>
    internal static unsafe uint BitIteratorPosition(_Vb_iter_base* self)
    {
        uint result = (uint)((*(int*)((nint)self + 4) - (int)BitVectorFirstWord(self)) >> 2) * 32u + (uint)(*(int*)((nint)self + 8));
        return result;
    }
    /// <summary>
    /// The first storage word of the bit vector is read from container offset 24, reached through
    /// the aux block.
    /// </summary>
    internal static unsafe uint* BitVectorFirstWord(_Vb_iter_base* self)
    {
        uint* result = (uint*)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 24));
        return result;
    }
    /// <summary>
    /// Random-access move: the new absolute position must fall between 0 and the bit count
    /// inclusive, which allows end. It is then split back into word and bit: position 37 gives word
    /// index 37 &gt;&gt; 5 = 1 (4 bytes past the first word) and bit 37 &amp; 31 = 5.
    /// </summary>
    internal static unsafe _Vb_iterator* AddToBitIterator(_Vb_iterator* self, int _Off)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self) ||
            *(int*)((nint)self + 4) == 0)
        {
            _invalid_parameter_noinfo();
        }
        int position = (int)BitIteratorPosition((_Vb_iter_base*)self) + _Off;
        if (position < 0 || (uint)position > (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 8)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)self + 4) = (int)BitVectorFirstWord((_Vb_iter_base*)self) + (position >> 5) * 4;
        *(int*)((nint)self + 8) = position & 31;
        _Vb_iterator* result = self;
        return result;
    }
    /// <summary>
    /// Record assignment copies the int at offset 0, assigns the two strings at offsets 4 and 32
    /// through assign_string, then copies 40 raw bytes from offset 60, covering all 100 bytes of a
    /// record.
    /// </summary>
    internal static unsafe format_item* AssignFormatItem(format_item* self, format_item* _Right)
    {
        *(int*)self = *(int*)_Right;
        assign_string((basic_string*)((nint)self + 4), (basic_string*)((nint)_Right + 4));
        assign_string((basic_string*)((nint)self + 32), (basic_string*)((nint)_Right + 32));
        Buffer.MemoryCopy((void*)((nint)_Right + 60), (void*)((nint)self + 60), 40, 40);
        format_item* result = self;
        return result;
    }
    internal static unsafe uint* UninitializedMoveUnsigned(uint* _First, uint* _Last, uint* _Dest, allocator_uint* _Al)
    {
        uint* result = CopyUnsignedRange(_First, _Last, _Dest, _Al, new _Scalar_ptr_iterator_tag(), new _Range_checked_iterator_tag());
        return result;
    }
    internal static unsafe void DestroyCountedBase(sp_counted_base* self)
    {
    }
    /// <summary>
    /// Two-count release on the counted block at address pi. The use count at offset 4 is
    /// decremented, and at zero the pointee is disposed and the weak count at offset 8 is
    /// decremented too. Only when that also reaches zero is the block destroyed and deleted. With
    /// counts 1 and 1, one release frees the block; with a use count of 2, it only drops to 1.
    /// </summary>
    internal static unsafe void ReleaseCountedBase(int pi)
    {
        *(int*)(pi + 4) = *(int*)(pi + 4) - 1;
        if (*(int*)(pi + 4) == 0)
        {
            DisposeCountedStream((sp_counted_stream*)pi);
            *(int*)(pi + 8) = *(int*)(pi + 8) - 1;
            if (*(int*)(pi + 8) == 0)
            {
                DestroyCountedStream((sp_counted_stream*)pi);
                delete((void*)pi);
            }
        }
    }
    /// <summary>
    /// Frees the pointer at offset 4 only when the byte at offset 8 is non-zero; otherwise the
    /// pointer is left alone.
    /// </summary>
    internal static unsafe void DestroyException(exception* self)
    {
        if (*(byte*)((nint)self + 8) != 0)
        {
            delete((void*)(*(int*)((nint)self + 4)));
        }
    }
    internal static unsafe void DestroyLocaleFacet(locale.facet* self)
    {
    }
    internal static unsafe void DestroyHvContainer(hv* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    internal static unsafe void DestroyHwContainer(hw* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    internal static unsafe void DestroyJwContainer(jw* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    internal static unsafe void DestroyJxContainer(jx* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    internal static unsafe void DestroyKdContainer(kd* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    internal static unsafe void DestroyKeContainer(ke* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    internal static unsafe void DestroyKgContainer(kg* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    internal static unsafe void DestroyKiContainer(ki* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    internal static unsafe void DestroyKjContainer(kj* self)
    {
        TidyVector((_Container_base_aux*)self);
    }
    /// <summary>
    /// Sets up a vector of _Count elements of _Size bytes. It allocates the 4-byte aux block and
    /// points it back at the container, then allocates the storage and places end and capacity at
    /// begin + _Count*_Size. For 3 elements of 24 bytes, end and capacity both sit 72 bytes past
    /// begin.
    /// </summary>
    internal static unsafe _Container_base_aux* InitVector(_Container_base_aux* self, uint _Count, uint _Size)
    {
        _Aux_cont* aux = (_Aux_cont*)@new(4u);
        InitAuxContainer(aux, self);
        *(int*)self = (int)aux;
        *(int*)((nint)self + 12) = (int)@new(_Count * _Size);
        *(int*)((nint)self + 16) = *(int*)((nint)self + 12) + (int)(_Count * _Size);
        *(int*)((nint)self + 20) = *(int*)((nint)self + 16);
        return self;
    }
    /// <summary>
    /// Frees the element storage and clears begin, end and capacity, then frees the aux block and
    /// clears the container's pointer to it. Iterators attached earlier must not be used after
    /// this.
    /// </summary>
    internal static unsafe void TidyVector(_Container_base_aux* self)
    {
        delete((void*)(*(int*)((nint)self + 12)));
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        delete((void*)(*(int*)self));
        *(int*)self = 0;
    }
    /// <summary>
    /// Follows the iterator to its aux block and from there to the container; callers check
    /// attachment first.
    /// </summary>
    internal static unsafe _Container_base_aux* GetIteratorContainer(_Iterator_base_aux* self)
    {
        _Container_base_aux* result = GetAuxContainer((_Aux_cont*)(*(int*)self));
        return result;
    }
    /// <summary>
    /// The language, element and suggestion iterators are all set up through init_block_iterator
    /// with a slot pointer and the owning vector.
    /// </summary>
    internal static unsafe LanguageIterator* InitLanguageIterator(LanguageIterator* iterator, int _Ptr, _Container_base_aux* _Pvector)
    {
        init_block_iterator((PrettyFormatBlockConstIterator*)iterator, (PrettyFormatBlock*)_Ptr, _Pvector);
        return iterator;
    }
    internal static unsafe ElementConstIterator* InitElementIterator(ElementConstIterator* iterator, int _Ptr, _Container_base_aux* _Pvector)
    {
        init_block_iterator((PrettyFormatBlockConstIterator*)iterator, (PrettyFormatBlock*)_Ptr, _Pvector);
        return iterator;
    }
    internal static unsafe SuggestionIterator* InitSuggestionIterator(SuggestionIterator* iterator, int _Ptr, _Container_base_aux* _Pvector)
    {
        init_block_iterator((PrettyFormatBlockConstIterator*)iterator, (PrettyFormatBlock*)_Ptr, _Pvector);
        return iterator;
    }
    /// <summary>
    /// Equality for the language, element and suggestion iterators is decided by
    /// block_iterators_equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LanguageIteratorsEqual(LanguageConstIterator* self, LanguageConstIterator* _Right)
    {
        bool result = block_iterators_equal((PrettyFormatBlockConstIterator*)self, (PrettyFormatBlockConstIterator*)_Right);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ElementIteratorsEqual(ElementConstIterator* self, ElementConstIterator* _Right)
    {
        bool result = block_iterators_equal((PrettyFormatBlockConstIterator*)self, (PrettyFormatBlockConstIterator*)_Right);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SuggestionIteratorsEqual(SuggestionConstIterator* self, SuggestionConstIterator* _Right)
    {
        bool result = block_iterators_equal((PrettyFormatBlockConstIterator*)self, (PrettyFormatBlockConstIterator*)_Right);
        return result;
    }
    internal static unsafe LanguageElementDescription* CheckedElementValue(ElementConstIterator* self)
    {
        LanguageElementDescription* result = (LanguageElementDescription*)checked_block_value((PrettyFormatBlockConstIterator*)self);
        return result;
    }
    internal static unsafe Suggestion* CheckedSuggestionValue(SuggestionConstIterator* self)
    {
        Suggestion* result = (Suggestion*)checked_block_value((PrettyFormatBlockConstIterator*)self);
        return result;
    }
    /// <summary>
    /// Clears the initialised flag in the first byte; the value stored at offset 4 is not touched.
    /// </summary>
    internal static unsafe void ResetSelectionSuggestionBase(optional_base_SelectionSuggestion* self)
    {
        *(byte*)self = 0;
    }
    /// <summary>
    /// The bool conversion widens the flag byte, so 0 reads as false and any other value as true.
    /// </summary>
    internal static unsafe safe_bool.unspecified_bool_type SelectionSuggestionBaseToBool(optional_base_SelectionSuggestion* self)
    {
        safe_bool.unspecified_bool_type result;
        *(int*)&result = *(byte*)self;
        return result;
    }
    /// <summary>
    /// The value's storage sits at offset 4 whether or not the flag is set.
    /// </summary>
    internal static unsafe SelectionSuggestion* GetSelectionSuggestionBase(optional_base_SelectionSuggestion* self)
    {
        SelectionSuggestion* result = (SelectionSuggestion*)((nint)self + 4);
        return result;
    }
    internal static unsafe void DestroySharedPointer(kh* self)
    {
        ReleaseSharedCount((shared_count*)((nint)self + 4));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RegInfoHolderIsSet(RegInfoHolderBase* self)
    {
        bool result = *(int*)self != 0;
        return result;
    }
    /// <summary>
    /// Deletes the held object and nulls the pointer, so RegInfoIsEmpty reports true afterwards.
    /// </summary>
    internal static unsafe void ResetRegInfoHolder(RegInfoHolderBase* self)
    {
        delete((void*)(*(int*)self));
        *(int*)self = 0;
    }
    internal static unsafe RegInfo* GetRegInfoHolder(RegInfoHolderBase* self)
    {
        RegInfo* result = (RegInfo*)(*(int*)self);
        return result;
    }
    /// <summary>
    /// Initial state written by InitStreamPosition.
    /// </summary>
    internal const int InitialStreamState = 0;
    internal static unsafe System.Windows.Window GetAutoWindow(auto_gcroot_Window* self)
    {
        System.Windows.Window window = GetWindow((gcroot_Window*)self);
        return window;
    }
    /// <summary>
    /// Frees the window handle only when one is stored and then zeroes the field, so a second call
    /// does nothing.
    /// </summary>
    internal static unsafe void DestroyAutoWindow(auto_gcroot_Window* self)
    {
        if (*(int*)self != 0)
        {
            var ptr = new IntPtr(*(int*)self);
            GCHandle handle = (GCHandle)ptr;
            handle.Free();
            *(int*)self = 0;
        }
    }
    /// <summary>
    /// Roots the window with the same normal GCHandle scheme that AttachButton uses.
    /// </summary>
    internal static unsafe gcroot_Window* AttachWindow(gcroot_Window* self, System.Windows.Window t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    internal static unsafe System.Windows.Controls.MenuItem GetMenuItemTarget(gcroot_MenuItem* self)
    {
        System.Windows.Controls.MenuItem item;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        item = (System.Windows.Controls.MenuItem)handle.Target;
        return item;
    }
}
