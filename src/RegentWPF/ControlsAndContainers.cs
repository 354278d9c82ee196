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
    internal static unsafe ey* AssignBitReference(ey* self, [MarshalAs(UnmanagedType.U1)] bool _Val)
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
        ey* result = self;
        return result;
    }
    internal static unsafe dm* IncrementBitIterator(dm* self)
    {
        IncrementConstBitIterator((dl*)self);
        dm* result = self;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitIteratorsDiffer(dl* self, dl* _Right)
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
    internal static unsafe locale* GetOptionalLocale(dz* self)
    {
        locale* result;
        df tag;
        result = CastOptionalLocale(self, OptionalLocaleStorage(self), tag);
        return result;
    }
    internal static unsafe dm* SubtractFromBitIterator(dm* self, int _Off)
    {
        dm* result = AddToBitIterator(self, -_Off);
        return result;
    }
    internal static unsafe dl* IncrementConstBitIterator(dl* self)
    {
        AdvanceBitIterator(self);
        dl* result = self;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitIteratorsEqual(dl* self, dl* _Right)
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
    internal static unsafe locale* CastOptionalLocale(dz* self, locale* p, df tag)
    {
        locale* result = p;
        return result;
    }
    internal static unsafe void AdvanceBitIterator(dl* self)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self) ||
            *(int*)((nint)self + 4) == 0)
        {
            _invalid_parameter_noinfo();
        }
        if (BitIteratorPosition((fb*)self) + 1u > (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 8)))
        {
            _invalid_parameter_noinfo();
        }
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
    internal static unsafe @ei* CopyFormatItemsBackward(@ei* _First, @ei* _Last, @ei* _Dest, forward_iterator_tag category, _Nonscalar_ptr_iterator_tag pointerKind, _Range_checked_iterator_tag checkedTag)
    {
        while ((nint)_First != (nint)_Last)
        {
            _Last = (@ei*)((nint)_Last - 100);
            _Dest = (@ei*)((nint)_Dest - 100);
            AssignFormatItem(_Dest, _Last);
        }
        @ei* result = _Dest;
        return result;
    }
    internal static unsafe uint* UncheckedBase(uint** _It, _Unchanged_checked_iterator_base_type_tag tag)
    {
        uint* result = (uint*)(*(int*)_It);
        return result;
    }
    internal static unsafe uint* MoveUnsignedRange(uint* _First, uint* _Last, uint* _Dest, em* _Al, _Undefined_move_tag moveTag, _Range_checked_iterator_tag checkedTag)
    {
        uint* result = UninitializedMoveUnsigned(_First, _Last, _Dest, _Al);
        return result;
    }
    internal static unsafe uint* CopyUnsignedBackward(uint* _First, uint* _Last, uint* _Dest, random_access_iterator_tag category, _Scalar_ptr_iterator_tag pointerKind, _Range_checked_iterator_tag checkedTag)
    {
        int count = (int)((nint)_Last - (nint)_First >> 2);
        uint* destination = (uint*)((nint)_Dest - count * 4);
        if (count > 0)
        {
            memmove_s((void*)destination, (uint)(count * 4), (void*)_First, (uint)(count * 4));
        }
        uint* result = destination;
        return result;
    }
    internal static unsafe ey* AssignBitReference(ey* self, ey* _Right)
    {
        ey* result = AssignBitReference(self, BitReferenceValue(_Right));
        return result;
    }
    internal static unsafe dm* DecrementBitIterator(dm* self)
    {
        DecrementConstBitIterator((dl*)self);
        dm* result = self;
        return result;
    }
    internal static unsafe dl* DecrementConstBitIterator(dl* self)
    {
        RetreatBitIterator(self);
        dl* result = self;
        return result;
    }
    internal static unsafe void RetreatBitIterator(dl* self)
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
            if (!((uint)(*(int*)((nint)self + 4)) > (nuint)(nint)BitVectorFirstWord((fb*)self)))
            {
                _invalid_parameter_noinfo();
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) - 4;
            *(int*)((nint)self + 8) = 31;
        }
    }
    internal static unsafe random_access_iterator_tag* GetIteratorCategory(random_access_iterator_tag* tag, uint** iterator)
    {
        random_access_iterator_tag* result = tag;
        return result;
    }
    internal static unsafe sp_any_pointer* MakeAnyPointer(sp_any_pointer* self, dw* pointer)
    {
        return self;
    }
    internal static unsafe void DisposeCountedStream(fl* self)
    {
        InvokeNoOp((No_Op*)((nint)self + 16), (dw**)((nint)self + 12));
    }
    internal static unsafe void DestroyCountedStream(fl* self)
    {
        DestroyCountedBase((sp_counted_base*)self);
    }
    internal static unsafe uint* CopyUnsignedRange(uint* _First, uint* _Last, uint* _Dest, em* allocator, _Scalar_ptr_iterator_tag pointerKind, _Range_checked_iterator_tag checkedTag)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        uint* result;
        uint* end = (uint*)((nint)_Dest + (int)(count * 4u));
        if (count > 0u)
        {
            memmove_s((void*)_Dest, count * 4u, (void*)_First, count * 4u);
        }
        result = end;
        return result;
    }
    internal static unsafe void FillUnsigned(uint* _First, uint _Count, uint* _Val, _Range_checked_iterator_tag checkedTag)
    {
        while (0u < _Count)
        {
            *(int*)_First = *(int*)_Val;
            _Count = _Count - 1u;
            _First = (uint*)((nint)_First + 4);
        }
    }
    internal static unsafe dw** InvokeNoOp(No_Op* self, dw** arg)
    {
        dw** result = arg;
        return result;
    }
    internal static unsafe void InitSharedCount(shared_count* self, sp_any_pointer pointer, sp_any_pointer deleter)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SentryIsGood(ax.sentry* self)
    {
        bool result = *(byte*)((nint)self + 4) != 0;
        return result;
    }
    internal static unsafe void ReleaseSharedCount(shared_count* self)
    {
        if (*(int*)self != 0)
        {
            ReleaseCountedBase(*(int*)self);
        }
    }
    internal static unsafe void DestroyTooManyArgs(too_many_args* self)
    {
        DestroyFormatError((format_error*)self);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIteratorsEqual(cz* self, cz* _Right)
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
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringIteratorsDiffer(cz* self, cz* _Right)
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
    internal static unsafe _Iterator_base_aux* InitIteratorBaseAux(_Iterator_base_aux* self)
    {
        *(int*)self = 0;
        return self;
    }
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
    internal static unsafe void AdoptContainer(_Iterator_base_aux* self, _Container_base_aux* _Pcont)
    {
        *(int*)self = *(int*)_Pcont;
    }
    internal static unsafe _Container_base_aux* GetAuxContainer(_Aux_cont* self)
    {
        _Container_base_aux* result = (_Container_base_aux*)(*(int*)self);
        return result;
    }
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
    internal static unsafe void DestroyFormatError(format_error* self)
    {
        DestroyException((exception*)self);
    }
    internal static unsafe _Iterator_base_secure* InitIteratorBaseSecure(_Iterator_base_secure* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal static unsafe gf* InitRandomIteratorBase(gf* self)
    {
        InitIteratorBaseSecure((_Iterator_base_secure*)self);
        return self;
    }
    internal static unsafe cz* InitStringIterator(cz* self)
    {
        InitRandomIteratorBase((gf*)self);
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    internal static unsafe void DestroyFacet(locale.facet* self)
    {
        DestroyLocaleFacet(self);
    }
    internal static unsafe _Aux_cont* InitAuxContainer(_Aux_cont* self, _Container_base_aux* _Pcont)
    {
        *(int*)self = (int)_Pcont;
        return self;
    }
    internal static unsafe void delete(void* pointer, void* place)
    {
    }
    internal static unsafe void* @new(uint size, void* _Where)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe _Container_base_aux* InitContainerBaseAux(_Container_base_aux* self)
    {
        return self;
    }
    internal static unsafe bd* InitStreamPosition(bd* self, int _Off)
    {
        *(int*)self = _Off;
        *(long*)((nint)self + 8) = 0L;
        *(int*)((nint)self + 16) = InitialStreamState;
        return self;
    }
    internal static unsafe void DestroyContainerBaseAux(_Container_base_aux* self)
    {
    }
    internal static unsafe System.Windows.Window GetWindow(ec* self)
    {
        System.Windows.Window window;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        window = (System.Windows.Window)handle.Target;
        return window;
    }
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
    internal static unsafe void DestroyImContainer(@im* self)
    {
        DestroyHvContainer((hv*)self);
    }
    internal static unsafe void DestroyIpContainer(@ip* self)
    {
        DestroyHwContainer((hw*)self);
    }
    internal static unsafe void OnCopyPatternClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        copy_to_clipboard(GetRichTextBox((msclr.iu*)((nint)self + 264)));
    }
    internal static unsafe void OnCopyResultClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        copy_to_clipboard(GetRichTextBox((msclr.iu*)((nint)self + 272)));
    }
    internal static unsafe void OnInputTextChanged(MainWindow* self, object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        byte hasText;
        if (GetTextBoxConst((it*)((nint)self + 4)).Text.Length > 0)
        {
            hasText = 1;
        }
        else
        {
            hasText = 0;
        }
        (GetButtonConst((msclr.ir*)((nint)self + 260))).IsEnabled = hasText != 0;
    }
    internal static unsafe System.Windows.Window GetMainWindow(MainWindow* self)
    {
        System.Windows.Window window = GetAutoWindow((du*)((nint)self + 368));
        return window;
    }
    internal static unsafe void InsertRegex(MainWindow* self, er* regex)
    {
        (GetRichTextBoxConst((msclr.iu*)((nint)self + 264))).Selection.Text = to_managed_string(regex);
        (GetRichTextBoxConst((msclr.iu*)((nint)self + 264))).Focus();
    }
    internal static unsafe void OnActionClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        BuildRegexFromInput(self);
    }
    internal static unsafe void OnElementSelectionChanged(MainWindow* self, object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        byte hasSelection;
        if (GetListViewConst((msclr.iv*)((nint)self + 280)).SelectedItem != null)
        {
            hasSelection = 1;
        }
        else
        {
            hasSelection = 0;
        }
        (GetButtonConst((msclr.ir*)((nint)self + 284))).IsEnabled = hasSelection != 0;
    }
    internal static unsafe void OnInsertElementClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        InsertSelectedElement(self);
    }
    internal static unsafe void OnElementDoubleClick(MainWindow* self, object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        if (GetListViewConst((msclr.iv*)((nint)self + 280)).SelectedItem != null)
        {
            InsertSelectedElement(self);
        }
    }
    internal static unsafe void DestroyAboutDialog(AboutDialog* self)
    {
        DestroyAutoWindow((du*)self);
    }
    internal static unsafe void OnOrderNowClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        start_order_now();
    }
    internal static unsafe void OnEmailSupportClick(MainWindow* self, object sender, System.Windows.RoutedEventArgs e)
    {
        start_email_support();
    }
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
    internal static unsafe void ResetRegInfo(dq* self)
    {
        ResetRegInfoImpl((ee*)self);
    }
    internal static unsafe RegInfo* GetRegInfo(dq* self)
    {
        RegInfo* result = GetRegInfoImpl(self);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RegInfoIsEmpty(dq* self)
    {
        int flag;
        if (!RegInfoHolderIsSet((ee*)self))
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
    internal static unsafe ir* InitButtonRef(ir* self, System.Windows.Controls.Button _ptr)
    {
        AttachButton((jy*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.Button GetButton(ir* self)
    {
        System.Windows.Controls.Button result = GetButtonTarget((jy*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.Button GetButtonConst(ir* self)
    {
        System.Windows.Controls.Button result = GetButtonTarget((jy*)self);
        return result;
    }
    internal static unsafe it* InitTextBoxRef(it* self, System.Windows.Controls.TextBox _ptr)
    {
        AttachTextBox((jz*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.TextBox GetTextBox(it* self)
    {
        System.Windows.Controls.TextBox result = GetTextBoxTarget((jz*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.TextBox GetTextBoxConst(it* self)
    {
        System.Windows.Controls.TextBox result = GetTextBoxTarget((jz*)self);
        return result;
    }
    internal static unsafe iu* InitRichTextBoxRef(iu* self, System.Windows.Controls.RichTextBox _ptr)
    {
        AttachRichTextBox((ka*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.RichTextBox GetRichTextBox(iu* self)
    {
        System.Windows.Controls.RichTextBox result = GetRichTextBoxTarget((ka*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.RichTextBox GetRichTextBoxConst(iu* self)
    {
        System.Windows.Controls.RichTextBox result = GetRichTextBoxTarget((ka*)self);
        return result;
    }
    internal static unsafe iv* InitListViewRef(iv* self, System.Windows.Controls.ListView _ptr)
    {
        AttachListView((kb*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.ListView GetListView(iv* self)
    {
        System.Windows.Controls.ListView result = GetListViewTarget((kb*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.ListView GetListViewConst(iv* self)
    {
        System.Windows.Controls.ListView result = GetListViewTarget((kb*)self);
        return result;
    }
    internal static unsafe iw* InitMenuItemRef(iw* self, System.Windows.Controls.MenuItem _ptr)
    {
        AttachMenuItem((kc*)self, _ptr);
        return self;
    }
    internal static unsafe System.Windows.Controls.MenuItem GetMenuItem(iw* self)
    {
        System.Windows.Controls.MenuItem result = GetMenuItemTarget((kc*)self);
        return result;
    }
    internal static unsafe System.Windows.Controls.MenuItem GetMenuItemConst(iw* self)
    {
        System.Windows.Controls.MenuItem result = GetMenuItemTarget((kc*)self);
        return result;
    }
    internal static unsafe iy* LanguagesBegin(ix* self, iy* iterator)
    {
        InitLanguageIterator(iterator, *(int*)((nint)self + 12), (_Container_base_aux*)self);
        iy* result = iterator;
        return result;
    }
    internal static unsafe iy* LanguagesEnd(ix* self, iy* iterator)
    {
        InitLanguageIterator(iterator, *(int*)((nint)self + 16), (_Container_base_aux*)self);
        iy* result = iterator;
        return result;
    }
    internal static unsafe uint LanguageCount(ix* self)
    {
        uint result = (uint)(*(int*)((nint)self + 16) - *(int*)((nint)self + 12) >> 2);
        return result;
    }
    internal static unsafe LanguageFactory.Language* LanguageAt(ix* self, uint _Pos)
    {
        if (_Pos >= LanguageCount(self))
        {
            _invalid_parameter_noinfo();
        }
        LanguageFactory.Language* result = (LanguageFactory.Language*)(*(int*)((nint)self + 12) + (int)(_Pos * 4u));
        return result;
    }
    internal static unsafe LanguageFactory.Language* DereferenceLanguageIterator(iz* self)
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
    internal static unsafe iz* IncrementLanguageIterator(iz* self)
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
        iz* result = self;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LanguageIteratorsDiffer(iz* self, iz* _Right)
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
    internal static unsafe ja* ElementsBegin(iq* self, ja* iterator)
    {
        InitElementIterator(iterator, *(int*)((nint)self + 12), (_Container_base_aux*)self);
        ja* result = iterator;
        return result;
    }
    internal static unsafe ja* ElementsEnd(iq* self, ja* iterator)
    {
        InitElementIterator(iterator, *(int*)((nint)self + 16), (_Container_base_aux*)self);
        ja* result = iterator;
        return result;
    }
    internal static unsafe LanguageElementDescription* DereferenceElementIterator(ja* self)
    {
        LanguageElementDescription* result = CheckedElementValue(self);
        return result;
    }
    internal static unsafe ja* IncrementElementIterator(ja* self)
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
        ja* result = self;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ElementIteratorsDiffer(ja* self, ja* _Right)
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
    internal static unsafe void ResetSelectionSuggestion(jb* self)
    {
        ResetSelectionSuggestionBase((kf*)self);
    }
    internal static unsafe SelectionSuggestion* GetSelectionSuggestion(jb* self)
    {
        SelectionSuggestion* result = GetSelectionSuggestionBase((kf*)self);
        return result;
    }
    internal static unsafe a.jc SelectionSuggestionToBool(jb* self)
    {
        a.jc result = SelectionSuggestionBaseToBool((kf*)self);
        return result;
    }
    internal static unsafe void ReleaseSharedPointer(je* self)
    {
        DestroySharedPointer((kh*)self);
    }
    internal static unsafe jg* SuggestionsBegin(jf* self, jg* iterator)
    {
        InitSuggestionIterator(iterator, *(int*)((nint)self + 12), (_Container_base_aux*)self);
        jg* result = iterator;
        return result;
    }
    internal static unsafe jg* SuggestionsEnd(jf* self, jg* iterator)
    {
        InitSuggestionIterator(iterator, *(int*)((nint)self + 16), (_Container_base_aux*)self);
        jg* result = iterator;
        return result;
    }
    internal static unsafe Suggestion* DereferenceSuggestionIterator(jh* self)
    {
        Suggestion* result = CheckedSuggestionValue(self);
        return result;
    }
    internal static unsafe jh* IncrementSuggestionIterator(jh* self)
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
        jh* result = self;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SuggestionIteratorsDiffer(jh* self, jh* _Right)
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
    internal static unsafe RegInfo* GetRegInfoImpl(dq* self)
    {
        RegInfo* result = GetRegInfoHolder((ee*)self);
        return result;
    }
    internal static unsafe void ResetRegInfoImpl(ee* self)
    {
        ResetRegInfoHolder(self);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ButtonRefIsSet(ir* self)
    {
        int flag;
        if ((object)GetButtonTarget((jy*)self) != null)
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
    internal static unsafe jy* AttachButton(jy* self, System.Windows.Controls.Button t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeButton(jy* self)
    {
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }
    internal static unsafe System.Windows.Controls.Button GetButtonTarget(jy* self)
    {
        System.Windows.Controls.Button button;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        button = (System.Windows.Controls.Button)handle.Target;
        return button;
    }
    internal static unsafe jz* AttachTextBox(jz* self, System.Windows.Controls.TextBox t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeTextBox(jz* self)
    {
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }
    internal static unsafe System.Windows.Controls.TextBox GetTextBoxTarget(jz* self)
    {
        System.Windows.Controls.TextBox box;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        box = (System.Windows.Controls.TextBox)handle.Target;
        return box;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TextBoxRefIsSet(it* self)
    {
        int flag;
        if ((object)GetTextBoxTarget((jz*)self) != null)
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
    internal static unsafe bool RichTextBoxRefIsSet(iu* self)
    {
        int flag;
        if ((object)GetRichTextBoxTarget((ka*)self) != null)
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
    internal static unsafe ka* AttachRichTextBox(ka* self, System.Windows.Controls.RichTextBox t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeRichTextBox(ka* self)
    {
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }
    internal static unsafe System.Windows.Controls.RichTextBox GetRichTextBoxTarget(ka* self)
    {
        System.Windows.Controls.RichTextBox box;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        box = (System.Windows.Controls.RichTextBox)handle.Target;
        return box;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListViewRefIsSet(iv* self)
    {
        int flag;
        if ((object)GetListViewTarget((kb*)self) != null)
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
    internal static unsafe kb* AttachListView(kb* self, System.Windows.Controls.ListView t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeListView(kb* self)
    {
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(int*)self = 0;
    }
    internal static unsafe System.Windows.Controls.ListView GetListViewTarget(kb* self)
    {
        System.Windows.Controls.ListView list;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        list = (System.Windows.Controls.ListView)handle.Target;
        return list;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MenuItemRefIsSet(iw* self)
    {
        int flag;
        if ((object)GetMenuItemTarget((kc*)self) != null)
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
    internal static unsafe kc* AttachMenuItem(kc* self, System.Windows.Controls.MenuItem t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    internal static unsafe uint* BitReferenceWord(ey* self)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self) ||
            *(int*)((nint)self + 4) == 0 ||
            BitIteratorPosition((fb*)self) >= (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 8)))
        {
            _invalid_parameter_noinfo();
        }
        uint* result = (uint*)(*(int*)((nint)self + 4));
        return result;
    }
    internal static unsafe uint BitReferenceMask(ey* self)
    {
        uint result = 1u << *(int*)((nint)self + 8);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitReferenceValue(ey* self)
    {
        bool result = (*BitReferenceWord(self) & BitReferenceMask(self)) != 0u;
        return result;
    }
    internal static unsafe locale* OptionalLocaleStorage(dz* self)
    {
        locale* result = (locale*)((nint)self + 4);
        return result;
    }
    internal static unsafe uint BitIteratorPosition(fb* self)
    {
        uint result = (uint)((*(int*)((nint)self + 4) - (int)BitVectorFirstWord(self)) >> 2) * 32u + (uint)(*(int*)((nint)self + 8));
        return result;
    }
    internal static unsafe uint* BitVectorFirstWord(fb* self)
    {
        uint* result = (uint*)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 24));
        return result;
    }
    internal static unsafe dm* AddToBitIterator(dm* self, int _Off)
    {
        if (!IteratorBaseAuxHasContainer((_Iterator_base_aux*)self) ||
            *(int*)((nint)self + 4) == 0)
        {
            _invalid_parameter_noinfo();
        }
        int position = (int)BitIteratorPosition((fb*)self) + _Off;
        if (position < 0 || (uint)position > (uint)(*(int*)((nint)GetIteratorContainer((_Iterator_base_aux*)self) + 8)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)self + 4) = (int)BitVectorFirstWord((fb*)self) + (position >> 5) * 4;
        *(int*)((nint)self + 8) = position & 31;
        dm* result = self;
        return result;
    }
    internal static unsafe @ei* AssignFormatItem(@ei* self, @ei* _Right)
    {
        *(int*)self = *(int*)_Right;
        assign_string((er*)((nint)self + 4), (er*)((nint)_Right + 4));
        assign_string((er*)((nint)self + 32), (er*)((nint)_Right + 32));
        Buffer.MemoryCopy((void*)((nint)_Right + 60), (void*)((nint)self + 60), 40, 40);
        @ei* result = self;
        return result;
    }
    internal static unsafe uint* UninitializedMoveUnsigned(uint* _First, uint* _Last, uint* _Dest, em* _Al)
    {
        uint* result = CopyUnsignedRange(_First, _Last, _Dest, _Al, new _Scalar_ptr_iterator_tag(), new _Range_checked_iterator_tag());
        return result;
    }
    internal static unsafe void DestroyCountedBase(sp_counted_base* self)
    {
    }
    internal static unsafe void ReleaseCountedBase(int pi)
    {
        *(int*)(pi + 4) = *(int*)(pi + 4) - 1;
        if (*(int*)(pi + 4) == 0)
        {
            DisposeCountedStream((fl*)pi);
            *(int*)(pi + 8) = *(int*)(pi + 8) - 1;
            if (*(int*)(pi + 8) == 0)
            {
                DestroyCountedStream((fl*)pi);
                delete((void*)pi);
            }
        }
    }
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
    internal static unsafe void TidyVector(_Container_base_aux* self)
    {
        delete((void*)(*(int*)((nint)self + 12)));
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        delete((void*)(*(int*)self));
        *(int*)self = 0;
    }
    internal static unsafe _Container_base_aux* GetIteratorContainer(_Iterator_base_aux* self)
    {
        _Container_base_aux* result = GetAuxContainer((_Aux_cont*)(*(int*)self));
        return result;
    }
    internal static unsafe iy* InitLanguageIterator(iy* iterator, int _Ptr, _Container_base_aux* _Pvector)
    {
        init_block_iterator((rn*)iterator, (PrettyFormatBlock*)_Ptr, _Pvector);
        return iterator;
    }
    internal static unsafe ja* InitElementIterator(ja* iterator, int _Ptr, _Container_base_aux* _Pvector)
    {
        init_block_iterator((rn*)iterator, (PrettyFormatBlock*)_Ptr, _Pvector);
        return iterator;
    }
    internal static unsafe jg* InitSuggestionIterator(jg* iterator, int _Ptr, _Container_base_aux* _Pvector)
    {
        init_block_iterator((rn*)iterator, (PrettyFormatBlock*)_Ptr, _Pvector);
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LanguageIteratorsEqual(iz* self, iz* _Right)
    {
        bool result = block_iterators_equal((rn*)self, (rn*)_Right);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ElementIteratorsEqual(ja* self, ja* _Right)
    {
        bool result = block_iterators_equal((rn*)self, (rn*)_Right);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SuggestionIteratorsEqual(jh* self, jh* _Right)
    {
        bool result = block_iterators_equal((rn*)self, (rn*)_Right);
        return result;
    }
    internal static unsafe LanguageElementDescription* CheckedElementValue(ja* self)
    {
        LanguageElementDescription* result = (LanguageElementDescription*)checked_block_value((rn*)self);
        return result;
    }
    internal static unsafe Suggestion* CheckedSuggestionValue(jh* self)
    {
        Suggestion* result = (Suggestion*)checked_block_value((rn*)self);
        return result;
    }
    internal static unsafe void ResetSelectionSuggestionBase(kf* self)
    {
        *(byte*)self = 0;
    }
    internal static unsafe a.jc SelectionSuggestionBaseToBool(kf* self)
    {
        a.jc result;
        *(int*)&result = *(byte*)self;
        return result;
    }
    internal static unsafe SelectionSuggestion* GetSelectionSuggestionBase(kf* self)
    {
        SelectionSuggestion* result = (SelectionSuggestion*)((nint)self + 4);
        return result;
    }
    internal static unsafe void DestroySharedPointer(kh* self)
    {
        ReleaseSharedCount((shared_count*)((nint)self + 4));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RegInfoHolderIsSet(ee* self)
    {
        bool result = *(int*)self != 0;
        return result;
    }
    internal static unsafe void ResetRegInfoHolder(ee* self)
    {
        delete((void*)(*(int*)self));
        *(int*)self = 0;
    }
    internal static unsafe RegInfo* GetRegInfoHolder(ee* self)
    {
        RegInfo* result = (RegInfo*)(*(int*)self);
        return result;
    }
    internal const int InitialStreamState = 0;
    internal static unsafe System.Windows.Window GetAutoWindow(du* self)
    {
        System.Windows.Window window = GetWindow((ec*)self);
        return window;
    }
    internal static unsafe void DestroyAutoWindow(du* self)
    {
        if (*(int*)self != 0)
        {
            var ptr = new IntPtr(*(int*)self);
            GCHandle handle = (GCHandle)ptr;
            handle.Free();
            *(int*)self = 0;
        }
    }
    internal static unsafe ec* AttachWindow(ec* self, System.Windows.Window t)
    {
        var pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }
    internal static unsafe System.Windows.Controls.MenuItem GetMenuItemTarget(kc* self)
    {
        System.Windows.Controls.MenuItem item;
        var ptr = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)ptr;
        item = (System.Windows.Controls.MenuItem)handle.Target;
        return item;
    }
}
