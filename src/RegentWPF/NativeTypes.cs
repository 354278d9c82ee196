/*
 * Declares opaque fixed-size structs that stand for the native layouts the interop code points
 * into. None has fields: each only reserves Size bytes and is used through pointers, raw offsets
 * and allocation sizes, such as the 372 bytes Main allocates for MainWindow and the 28-byte
 * basic_string. Changing a Size changes every pointer step over that type, so it must agree with
 * the offsets the code reads and writes.
 */
using System.Runtime.InteropServices;

namespace RegentWPF
{
    /// <summary>
    /// The 372 bytes match Main's allocation. The last field InitMainWindow uses is the 4-byte
    /// rooted Window at offset 368, which ends exactly at 372.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 372)] internal struct MainWindow { }
    /// <summary>
    /// Placed at offset 36 of MainWindow. 36 + 72 = 108, where the element vector begins, so the
    /// two do not overlap.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct VSButton { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct VisualStudio { }
    /// <summary>
    /// One 4-byte rooted Window and nothing else; OnAboutClick allocates 4 bytes and reads the
    /// block as an auto_gcroot_Window.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct AboutDialog { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct RegInfo { }
    /// <summary>
    /// 1 is the smallest size a struct can have, so a type with no data still takes one byte. The
    /// nested 4-byte Language matches the entry size CreateLanguages passes to InitVector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct LanguageFactory
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Language { }
    }
    /// <summary>
    /// 60 bytes: two 28-byte basic_string values at offsets 0 and 28 plus a 4-byte int at 56 (28 +
    /// 28 + 4 = 60), the stride CreateElements uses.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct LanguageElementDescription { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Suggestion { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct SelectionSuggestion { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct PrettyFormatBlock { }
    /// <summary>
    /// 16 bytes, the size of a GUID. optional_GUID and optional_base_GUID add 4 to it, giving 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct stream
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sentry { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct safe_bool
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct unspecified_bool_type { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct RegInfoHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dw { }
    /// <summary>
    /// One 4-byte handle. InitMainWindow casts offset 368 of the block to this type, and
    /// InitAboutDialog casts the dialog block itself.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_Window { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct RegInfoHolderBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct im { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ip { }
    /// <summary>
    /// 24 bytes, the size the tests allocate for a vector. The first int points at the aux
    /// container object, and CreateElements reads the data pointer from offset 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ElementVector { }
    /// <summary>
    /// Same 24 bytes as ElementVector; CreateLanguages fills one of these through InitVector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct LanguageVector { }
    /// <summary>
    /// The mutable and const language iterators must both stay 8 bytes, because InitMainWindow and
    /// the tests cast a pointer to one into a pointer to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LanguageIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LanguageConstIterator { }
    /// <summary>
    /// 8 bytes, the same size as the other iterators here; InitMainWindow keeps two of them on the
    /// stack to walk the element vector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ElementConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct optional_SelectionSuggestion { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct je { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SuggestionVector { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SuggestionIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct SuggestionConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jj { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jk { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jl { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jm { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jn { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jo { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jp { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jq { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct js { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jt { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ju { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jx { }
    /// <summary>
    /// The gcroot handles are all 4 bytes wide, like gcroot_Window.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_Button { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_TextBox { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_RichTextBox { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_ListView { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_MenuItem { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct kd { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ke { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct optional_base_SelectionSuggestion { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct kg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kh { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ki { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct kj { }
}

namespace std
{
    /// <summary>
    /// 12 bytes: the bit-iterator test writes the owner at offset 0, the current word pointer at 4
    /// and the bit index within that word at 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Vb_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Vb_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Vb_reference { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Vb_iter_base { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fpos { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_uint { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Ranit_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Aux_cont { }
    /// <summary>
    /// Holds only the pointer to its _Aux_cont. The NewContainer test helper stores that pointer in
    /// a container's first int.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_base_aux { }
    /// <summary>
    /// The 4 bytes are reset by InitIteratorBaseAux, after which the tests expect dereferencing to
    /// throw.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base_aux { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base_secure { }
    /// <summary>
    /// The size-1 tags carry no data. They are passed by value, as in the copy and fill tests, so
    /// only their type matters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Different_checked_iterator_base_type_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Unchanged_checked_iterator_base_type_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Range_checked_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Scalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Undefined_move_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct input_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct forward_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct random_access_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_char { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _String_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct eg { }
    /// <summary>
    /// 28 bytes, so two fit back to back at offsets 0 and 28 of a LanguageElementDescription. The
    /// tests convert these to and from managed strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct basic_string { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct PrettyFormatBlockVector { }
    /// <summary>
    /// 8 bytes; the tests build one by hand with the string pointer at offset 0 and a character
    /// pointer at 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _String_iterator
    {
        /// <summary>
        /// Reinterprets the 8 bytes of the mutable iterator as a const iterator by a pointer cast,
        /// so it is only correct while both structs keep the same size and layout.
        /// </summary>
        public static unsafe implicit operator _String_const_iterator(_String_iterator iterator)
        {
            _String_const_iterator result;
            *(_String_iterator*)&result = iterator;
            return result;
        }
    }
    /// <summary>
    /// 8 bytes: the insert test writes the container's first int at offset 0 and a character
    /// pointer at 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct storage_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct storage_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct storage { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_pointer { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct auto_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PrettyFormatBlockConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PrettyFormatBlockRandomIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PrettyFormatBlockIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct sm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_node { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct vector_format_item { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct tg { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct th { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_format_item { }
}

namespace std.tr1
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nil { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct function { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct bound_string { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct shared_function { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct function_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct function_impl { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct bound_value { }
    [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct node { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct slot { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct slot_function { }
}

namespace boost
{
    /// <summary>
    /// 8 bytes, like the other optional wrappers above it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct optional_locale { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_weak_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct iterator_range_string { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator_range_chars { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct optional_GUID { }
    /// <summary>
    /// A 28-byte string plus 4 bytes gives 32, the same as optional_base_string.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct optional_string { }
}

namespace boost.algorithm.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct empty_container { }
}

namespace boost.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct sp_counted_stream { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct shared_count { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct weak_count { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct sp_any_pointer { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct sp_counted_base { }
}

namespace boost.io
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct format_error { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_format_string { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct too_few_args { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct too_many_args { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct No_Op { }
}

namespace boost.io.detail
{
    /// <summary>
    /// 100 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 100)] internal struct format_item { }
}

namespace boost.io.dp { }

namespace boost.mpl
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct false_ { }
}

namespace boost.optional_detail
{
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct optional_base_GUID { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct optional_base_string { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct aligned_storage_GUID { }
    /// <summary>
    /// 28 bytes, the size of basic_string, so one string fits in it exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct aligned_storage_string { }
}

namespace msclr
{
    /// <summary>
    /// Each auto_gcroot is one 4-byte handle. MainWindow holds one at each of offsets 4, 32, 260,
    /// 264, 272, 280 and 284.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct auto_gcroot_Window { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct auto_gcroot_Button { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct auto_gcroot_TextBox { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct auto_gcroot_RichTextBox { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct auto_gcroot_ListView { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct auto_gcroot_MenuItem { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct auto_gcroot_DispatcherTimer { }
}
