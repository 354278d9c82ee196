/*
 * Calls the native container helpers directly to check their bounds rules: language vector
 * iterators and indexing, bit iterators over a word array, string erase and insert, pointer copy
 * and fill, and native-to-managed string conversion. Containers are raw blocks from @new whose
 * first int points at a fresh aux object. Iterators are built by writing owner and position
 * pointers at fixed offsets. Out-of-range and mismatched uses are expected to throw
 * InvalidOperationException.
 */
using System;
using RegentWPF;
using std;
using Xunit;

public unsafe class CheckedContainerTests
{
    /// <summary>
    /// Allocates a container block and links it to its own 4-byte aux object. Iterators built in
    /// these tests copy that first int as their owner.
    /// </summary>
    private static byte* NewContainer(uint size)
    {
        byte* container = (byte*)Module1.@new(size);
        _Aux_cont* aux = (_Aux_cont*)Module1.@new(4u);
        Module1.InitAuxContainer(aux, (_Container_base_aux*)container);
        *(int*)container = (int)aux;
        return container;
    }

    /// <summary>
    /// Builds an iterator by hand: the string as owner at offset 0, and at offset 4 a pointer
    /// offset characters into its buffer.
    /// </summary>
    private static _String_iterator StringIterator(basic_string* text, uint offset)
    {
        _String_iterator result;
        *(int*)&result = (int)text;
        *(int*)((byte*)&result + 4) = (int)(Module1.string_chars(text) + offset);
        return result;
    }

    /// <summary>
    /// Three languages numbered 0 to 2: begin reads 0 and index 2 reads 2. Dereferencing end,
    /// incrementing past it and index 3 all throw. Comparing iterators from two vectors throws, and
    /// so does dereferencing an iterator after InitIteratorBaseAux resets it.
    /// </summary>
    [Fact]
    public void CheckedIteratorsAllowTheRangeAndRefuseWhatLiesPastIt()
    {
        LanguageVector* languages = Module1.CreateLanguages((LanguageVector*)NewContainer(24u));
        LanguageConstIterator* begin = MainWindowTests.NewIterator<LanguageConstIterator>();
        LanguageConstIterator* end = MainWindowTests.NewIterator<LanguageConstIterator>();
        Module1.LanguagesBegin(languages, (LanguageIterator*)begin);
        Module1.LanguagesEnd(languages, (LanguageIterator*)end);
        Assert.Equal(0, *(int*)Module1.DereferenceLanguageIterator(begin));
        Assert.Equal(2, *(int*)Module1.LanguageAt(languages, 2u));
        Assert.Throws<InvalidOperationException>(() => Module1.DereferenceLanguageIterator(end));
        Assert.Throws<InvalidOperationException>(() => Module1.IncrementLanguageIterator(end));
        Assert.Throws<InvalidOperationException>(() => Module1.LanguageAt(languages, 3u));

        LanguageVector* others = Module1.CreateLanguages((LanguageVector*)NewContainer(24u));
        LanguageConstIterator* other = MainWindowTests.NewIterator<LanguageConstIterator>();
        Module1.LanguagesBegin(others, (LanguageIterator*)other);
        Assert.Throws<InvalidOperationException>(() => Module1.LanguageIteratorsDiffer(begin, other));
        Module1.InitIteratorBaseAux((_Iterator_base_aux*)other);
        Assert.Throws<InvalidOperationException>(() => Module1.DereferenceLanguageIterator(other));
    }

    [Fact]
    public void BitIteratorsCrossWordsAndStopAtTheEnd()
    {
        byte* bits = NewContainer(36u);
        // Two 32-bit words hold 40 bits. The container stores the count 40 at offset 8 and the
        // word pointer at offset 24.
        uint* words = (uint*)Module1.@new(8u);
        *(int*)(bits + 8) = 40;
        *(int*)(bits + 24) = (int)words;
        // The iterator starts at word 0, bit 31, the last bit of the first word.
        _Vb_iterator* bit = (_Vb_iterator*)Module1.@new(16u);
        *(int*)bit = *(int*)bits;
        *(int*)((byte*)bit + 4) = (int)words;
        *(int*)((byte*)bit + 8) = 31;

        // Incrementing from bit 31 moves to bit 0 of word 1, so setting it gives words[1] == 1.
        // Decrementing returns to bit 31 of word 0, whose value is 0x80000000.
        Module1.AssignBitReference((_Vb_reference*)Module1.IncrementBitIterator(bit), true);
        Assert.Equal(1u, words[1]);
        Module1.AssignBitReference((_Vb_reference*)Module1.DecrementBitIterator(bit), true);
        Assert.Equal(0x80000000u, words[0]);
        // Subtracting -1 moves forward one bit and clears word 1 again. Subtracting 1 goes back to
        // bit 31, which is still set.
        Module1.AssignBitReference((_Vb_reference*)Module1.SubtractFromBitIterator(bit, -1), false);
        Assert.Equal(0u, words[1]);
        Assert.True(Module1.BitReferenceValue((_Vb_reference*)Module1.SubtractFromBitIterator(bit, 1)));

        // Moving forward 9 from absolute bit 31 reaches bit 40, which is word 1, bit 8 and the end
        // of the 40-bit range. Stepping or writing there throws, and subtracting 41 would reach
        // bit -1.
        Module1.SubtractFromBitIterator(bit, -9);
        Assert.Equal((int)(words + 1), *(int*)((byte*)bit + 4));
        Assert.Equal(8, *(int*)((byte*)bit + 8));
        Assert.Throws<InvalidOperationException>(() => Module1.IncrementBitIterator(bit));
        Assert.Throws<InvalidOperationException>(() => Module1.AssignBitReference((_Vb_reference*)bit, true));
        Assert.Throws<InvalidOperationException>(() => Module1.SubtractFromBitIterator(bit, 41));
    }

    [Fact]
    public void StringEraseAndInsertKeepTheRestInPlace()
    {
        basic_string* text = MainWindowTests.NewString("Hello, big world");
        _String_iterator* erased = MainWindowTests.NewIterator<_String_iterator>();
        // Erasing characters 5 to 9, ", big", leaves "Hello world". The returned iterator points
        // at the first kept character after the gap, a space.
        Module1.erase_range(erased, text, StringIterator(text, 5u), StringIterator(text, 10u));
        Assert.Equal("Hello world", Module1.to_managed_string(text));
        Assert.Equal((sbyte)' ', *Module1.string_iterator_value(erased));

        // The source container holds 4 characters, "big ", with the pointer at offset 24 and the
        // count at 28. Inserting them at index 6, before 'w', gives "Hello big world".
        byte* source = NewContainer(32u);
        sbyte* chars = (sbyte*)Module1.@new(4u);
        chars[0] = (sbyte)'b';
        chars[1] = (sbyte)'i';
        chars[2] = (sbyte)'g';
        chars[3] = (sbyte)' ';
        *(int*)(source + 24) = (int)chars;
        *(int*)(source + 28) = 4;
        storage_iterator* begin = MainWindowTests.NewIterator<storage_iterator>();
        storage_iterator* end = MainWindowTests.NewIterator<storage_iterator>();
        *(int*)begin = *(int*)source;
        *(int*)((byte*)begin + 4) = (int)chars;
        *end = *begin;
        Module1.advance_iterator(end, 4);
        Module1.insert_range(text, StringIterator(text, 6u), *begin, *end);
        Assert.Equal("Hello big world!", Module1.to_managed_string(text) + "!");

        basic_string* other = MainWindowTests.NewString("x");
        // A first iterator owned by another string throws, and so does a reversed range from 3 to
        // 2. Index 15 is the end of the 15-character text, so reading it or advancing throws. end
        // already sits after the 4 source characters.
        Assert.Throws<InvalidOperationException>(() => Module1.erase_range(erased, text, StringIterator(other, 0u), StringIterator(text, 1u)));
        Assert.Throws<InvalidOperationException>(() => Module1.erase_range(erased, text, StringIterator(text, 3u), StringIterator(text, 2u)));
        _String_iterator* past = MainWindowTests.NewIterator<_String_iterator>();
        *past = StringIterator(text, 15u);
        Assert.Throws<InvalidOperationException>(() => Module1.string_iterator_value(past));
        Assert.Throws<InvalidOperationException>(() => Module1.advance_string_iterator(past, 1));
        Assert.Throws<InvalidOperationException>(() => Module1.advance_iterator(end, 1));
    }

    [Fact]
    public void RangesAreCopiedAndFilled()
    {
        uint* values = (uint*)Module1.@new(32u);
        for (uint index = 0; index < 4; index++)
        {
            values[index] = index + 1;
        }
        // Copying {1,2,3} backward so it ends at values + 4 puts it in slots 1 to 3 and returns
        // values + 1. Going back to front is what keeps the overlapping copy at {1,1,2,3} instead
        // of repeating 1.
        uint* start = Module1.CopyUnsignedBackward(values, values + 3, values + 4, new random_access_iterator_tag(), new _Scalar_ptr_iterator_tag(), new _Range_checked_iterator_tag());
        Assert.Equal((long)(values + 1), (long)start);
        Assert.Equal(new uint[] { 1, 1, 2, 3 }, new[] { values[0], values[1], values[2], values[3] });

        sbyte** pointers = (sbyte**)Module1.@new(32u);
        sbyte* value = (sbyte*)0x1234;
        // Fills three pointer slots with the same value. Copying 12 bytes moves those 3 four-byte
        // entries and returns copy + 12.
        Module1.fill_pointers(pointers, 3u, &value, null, new _Scalar_ptr_iterator_tag(), new _Range_checked_iterator_tag());
        sbyte** copy = (sbyte**)Module1.@new(32u);
        sbyte** copyEnd = Module1.copy_pointers(pointers, (sbyte**)((byte*)pointers + 12), copy, null, new _Scalar_ptr_iterator_tag(), new _Range_checked_iterator_tag());
        Assert.Equal((long)copy + 12, (long)copyEnd);
        Assert.Equal(new[] { 0x1234, 0x1234, 0x1234, 0 }, new[] { ((int*)copy)[0], ((int*)copy)[1], ((int*)copy)[2], ((int*)copy)[3] });
    }

    [Fact]
    public void StdStringsBecomeStringsAcrossTheShortBuffer()
    {
        // Texts of 15 and 16 characters both convert back unchanged. After assign_string,
        // destroying the source leaves it empty while the target keeps the text, so the characters
        // were copied rather than shared.
        basic_string* shortText = MainWindowTests.NewString("fifteen chars!!");
        basic_string* longText = MainWindowTests.NewString("sixteen chars é!");
        Assert.Equal("fifteen chars!!", Module1.to_managed_string(shortText));
        Assert.Equal("sixteen chars é!", Module1.to_managed_string(longText));
        Module1.assign_string(shortText, longText);
        Module1.destroy_string(longText);
        Assert.True(Module1.string_empty(longText));
        Assert.Equal("sixteen chars é!", Module1.to_managed_string(shortText));
    }
}
