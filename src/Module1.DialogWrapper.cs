/*
 * Gathers flat static helpers that act as C++ runtime pieces and dialog forwarders. The first
 * group works at the pointer level on standard-library shapes: GUID comparison, exception-pointer
 * copy and destroy, character copy and move, container-proxy links, destructor chains for
 * exception types, and a string whose allocator, value and buffer views all begin at the string's
 * own address. The string helpers lean on one another: Grow chooses between reallocation, Tidy and
 * truncation, Tidy moves characters out of a heap block into the inline bytes, and allocation ends
 * in qre and qrf. The COM data-object methods of the file and text objects return one fixed
 * failure code, and the deleting helpers run a destructor and free only when bit 0 of flags is
 * set. The TfrmDlgWrapperInt methods each pass their arguments on to one dialog routine and return
 * its result unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{

    internal static unsafe int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        int num;
        // Compares all 16 bytes of both GUIDs and returns 1 or 0 as an int rather than a bool, so
        // callers can test it like a Win32 BOOL; two pointers to the same GUID give 1.
        if (memcmp(rguid1, rguid2, 16UL) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num;
    }
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    [SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        // The copy is done by the runtime helper; returning self lets assignments chain, as a C++
        // operator= does.
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }
    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        // Placement form: _Size is ignored and nothing is allocated, because the caller already
        // owns the storage at _Where and gets that same address back, null included.
        void* result = _Where;
        return result;
    }
    internal static unsafe sbyte* CopyChars(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        sbyte* result;
        // A zero count returns _First1 without calling memcpy, so neither pointer is read;
        // otherwise memcpy's return is passed on, which is the destination _First1.
        if (_Count == 0UL)
        {
            result = _First1;
        }
        else
        {
            result = (sbyte*)memcpy(_First1, _First2, _Count);
        }
        return result;
    }
    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        sbyte* result;
        if (_Count == 0UL)
        {
            result = _First1;
        }
        else
        {
            // memmove, unlike the memcpy in CopyChars, keeps the result correct when the two
            // ranges overlap, as when characters shift within one buffer.
            result = (sbyte*)memmove(_First1, _First2, _Count);
        }
        return result;
    }
    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Ignores other and writes zero into the first 8 bytes of self, so self never ends up pointing
    /// at the proxy held by other.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* CopyContainerBase(std._Container_base12* self, std._Container_base12* other)
    {
        *(long*)self = 0;
        return self;
    }


    internal static unsafe void AdoptContainer(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        // A null parent leaves self untouched; otherwise the first pointer of the parent, read as
        // a _Container_proxy pointer, is copied into the first pointer of self, so iterator and
        // container share that proxy.
        if (_Parent == null)
        {
            ;
        }
        else
        {
            std._Container_proxy* _Mycont = *(std._Container_proxy**)_Parent;
            *(std._Container_proxy**)self = _Mycont;
        }
    }

    /// <summary>
    /// No bytes are copied from other; self comes back unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.bu* AssignStorage(std.bu* self, std.bu* other)
    {
        return self;
    }
    internal static unsafe void DestroyRuntimeError(std.runtime_error* self)
    {
        // The exception destructor chains end here: the runtime-error view is cast to its
        // exception base and handed to qqs.
        qqs((std.exception*)self);
    }
    internal static unsafe void DestroyBadCast(std.bad_cast* self)
    {
        qqs((std.exception*)self);
    }
    internal static unsafe void DestroySystemErrorBase(std._System_error* self)
    {
        DestroyRuntimeError((std.runtime_error*)self);
    }
    internal static unsafe void DestroySystemError(std.system_error* self)
    {
        DestroySystemErrorBase((std._System_error*)self);
    }
    internal static unsafe void DestroyIosFailure(std.ios_base.failure* self)
    {
        // Example: destroying an ios failure runs DestroySystemError, DestroySystemErrorBase,
        // DestroyRuntimeError and then qqs, each step a cast of the same object address.
        DestroySystemError((std.system_error*)self);
    }
    internal static unsafe void* DeleteDlgProgress(TfrmDlgProgress* self, uint flags)
    {
        DestroyDlgProgress(self);
        // The destructor always runs first; memory is freed only when bit 0 of flags is set. Flags
        // 1 destroys and frees 776 bytes, flags 0 only destroys. self is returned either way, even
        // after it was freed.
        if ((flags & 1u) != 0u)
        {
            delete(self, 776uL);
        }
        return self;
    }
    internal static unsafe IDataObject* ConstructDataObject(IDataObject* self)
    {
        // ConstructUnknown only returns self, so construction sets no fields here; the interface
        // views are reached by casting the same pointer.
        ConstructUnknown((IUnknown*)self);
        return self;
    }
    internal static unsafe IUnknown* ConstructUnknown(IUnknown* self)
    {
        return self;
    }
    internal static unsafe int FileDataObjectGetDataHere(TLSFileDataObject* self, tagFORMATETC* pformatetc, tagSTGMEDIUM* pmedium)
    {
        // This and the other five optional IDataObject methods of the file object return the same
        // constant; its high bit is set, so as an int it is negative and COM callers read it as
        // failure. Nothing is written to pformatetc or pmedium.
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int FileDataObjectGetCanonicalFormatEtc(TLSFileDataObject* self, tagFORMATETC* pformatectIn, tagFORMATETC* pformatetcOut)
    {
        // Same fixed failure return; pformatetcOut is left unwritten, so callers must check the
        // result before reading it.
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int FileDataObjectSetData(TLSFileDataObject* self, tagFORMATETC* pformatetc, tagSTGMEDIUM* pmedium, int fRelease)
    {
        // Same fixed failure return; nothing is stored from pmedium, whatever fRelease holds.
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int FileDataObjectDAdvise(TLSFileDataObject* self, tagFORMATETC* pformatetc, uint advf, IAdviseSink* pAdvSink, uint* pdwConnection)
    {
        // No advise connection is made and pdwConnection is not written.
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int FileDataObjectDUnadvise(TLSFileDataObject* self, uint dwConnection)
    {
        int result = unchecked((int) 2147500033u);
        return result;
    }
    /// <summary>
    /// ppenumAdvise is not written; the negative return is the only signal.
    /// </summary>
    internal static unsafe int FileDataObjectEnumDAdvise(TLSFileDataObject* self, IEnumSTATDATA** ppenumAdvise)
    {
        int result = unchecked((int) 2147500033u);
        return result;
    }

    internal static unsafe IEnumFORMATETC* ConstructEnumFormatEtc(IEnumFORMATETC* self)
    {
        // Like ConstructDataObject, this sets no fields and returns the same address.
        ConstructUnknown((IUnknown*)self);
        return self;
    }
    internal static unsafe IDropSource* ConstructDropSource(IDropSource* self)
    {
        ConstructUnknown((IUnknown*)self);
        return self;
    }
    internal static unsafe void DestroyDragSource(TLSDragSrc* self)
    {
        // The whole drag-source object goes to qsy; nothing else is released here.
        qsy(self);
    }

    internal static unsafe int TextDataObjectGetDataHere(TLSTextDataObject* self, tagFORMATETC* pformatetc, tagSTGMEDIUM* pmedium)
    {
        // The text object mirrors the file object: this and the five methods below return the same
        // negative constant and write none of their out parameters.
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int TextDataObjectGetCanonicalFormatEtc(TLSTextDataObject* self, tagFORMATETC* pformatectIn, tagFORMATETC* pformatetcOut)
    {
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int TextDataObjectSetData(TLSTextDataObject* self, tagFORMATETC* pformatetc, tagSTGMEDIUM* pmedium, int fRelease)
    {
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int TextDataObjectDAdvise(TLSTextDataObject* self, tagFORMATETC* pformatetc, uint advf, IAdviseSink* pAdvSink, uint* pdwConnection)
    {
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int TextDataObjectDUnadvise(TLSTextDataObject* self, uint dwConnection)
    {
        int result = unchecked((int) 2147500033u);
        return result;
    }
    internal static unsafe int TextDataObjectEnumDAdvise(TLSTextDataObject* self, IEnumSTATDATA** ppenumAdvise)
    {
        int result = unchecked((int) 2147500033u);
        return result;
    }

    /// <summary>
    /// Destruction walks DestroyStringPair, DestroyStringVal and DestroyStringBuffer, each a cast
    /// of the same address, and the last is empty, so this chain frees no heap block; the shown
    /// release path is Tidy through DeallocateBuffer.
    /// </summary>
    internal static unsafe void DestroyString(std.de* self)
    {
        DestroyStringPair((std.df*)self);
    }
    internal static unsafe void DestroyStringPair(std.df* self)
    {
        DestroyStringVal((std.dg*)self);
    }
    internal static unsafe void DestroyStringVal(std.dg* self)
    {
        DestroyStringBuffer((std.dg._Bxty*)self);
    }

    internal static unsafe void DestroyStringBuffer(std.dg._Bxty* self)
    {
    }
    internal static unsafe std.dh* GetAllocatorConst(std.de* self)
    {
        // GetPairFirstConst only casts, so the allocator view sits at the string's own address;
        // the value view from GetPairSecond does too, so both share offset 0.
        std.dh* result = GetPairFirstConst((std.df*)self);
        return result;
    }

    internal static unsafe std.dh* GetAllocator(std.de* self)
    {
        std.dh* result = GetPairFirst((std.df*)self);
        return result;
    }

    internal static unsafe sbyte* GetPointerConst(std.de* self)
    {
        // The characters are reached by handing the const value view to qwh; GetPointer does the
        // same for writable access through tvu.
        sbyte* result = qwh(GetStringValConst(self));
        return result;
    }


    internal static unsafe sbyte* GetPointer(std.de* self)
    {
        sbyte* result = tvu(GetStringVal(self));
        return result;
    }

    internal static unsafe void Tidy(std.bv* self, [MarshalAs(UnmanagedType.U1)] bool _Built, ulong _Newsize)
    {
        // With _Built false the heap branch is skipped and only the reset at the end runs.
        if (!_Built)
        {
            ;
        }
        else if (16UL <= (ulong)*(long*)qwk((std.de*)self))
        {
            // Reached when the long behind qwk is 16 or more. The old pointer is saved first
            // because the copy below writes into the same bytes GetBuffer returns, overwriting
            // that pointer. DestroyPointer ends in the empty AllocatorDestroy, so it changes
            // nothing.
            sbyte* _Ptr = *(sbyte**)GetBuffer((std.de*)self);
            DestroyPointer(GetAllocator((std.de*)self), AddressOfPointer((sbyte**)GetBuffer((std.de*)self)));
            if (0UL < _Newsize)
            {
                // Moves the first _Newsize characters from the old heap block into the inline
                // bytes; 0 skips the copy.
                CopyChars((sbyte*)GetBuffer((std.de*)self), ForwardChars(_Ptr), _Newsize);
            }
            // The old block is freed with the long behind qwk plus one as its count: 31 there
            // frees 32 bytes. This must come after the copy, which still reads from _Ptr.
            DeallocateBuffer(GetAllocator((std.de*)self), _Ptr, (ulong)(*(long*)qwk((std.de*)self) + 1L));
        }
        *(long*)qwk((std.de*)self) = 15L;
        // Both paths store 15 behind qwk and then pass _Newsize to qwq, so after Tidy that long is
        // 15 whatever it held before.
        qwq(self, _Newsize);
    }
    internal static unsafe std.dh* GetPairFirstConst(std.df* self)
    {
        std.dh* result = (std.dh*)self;
        return result;
    }

    internal static unsafe std.dh* GetPairFirst(std.df* self)
    {
        std.dh* result = (std.dh*)self;
        return result;
    }

    internal static unsafe std.dr* ConstructAllocatorCopy(std.dr* self, std.dr* _Al)
    {
        // AssignAllocator copies nothing, so this only returns self.
        AssignAllocator(self, _Al);
        std.dr* result = self;
        return result;
    }
    internal static unsafe void DeallocateBuffer(std.dh* self, sbyte* _Ptr, ulong _Count)
    {
        // Frees through qrf with an element size of 1, so _Count counts single bytes.
        AllocatorDeallocate((std.dr*)self, _Ptr, _Count);
    }
    internal static unsafe std.dg._Bxty* GetBuffer(std.de* self)
    {
        // The buffer view is the value view cast, so the inline characters and the heap pointer
        // occupy the same bytes; Tidy depends on this when it copies over the pointer.
        std.dg._Bxty* result = (std.dg._Bxty*)GetStringVal(self);
        return result;
    }

    internal static unsafe std.dg* GetStringValConst(std.de* self)
    {
        std.dg* result = GetPairSecondConst((std.df*)self);
        return result;
    }

    internal static unsafe std.dg* GetStringVal(std.de* self)
    {
        std.dg* result = GetPairSecond((std.df*)self);
        return result;
    }

    internal static unsafe void CheckOffset(std.bv* self, ulong _Off)
    {
        // Only an offset greater than the long behind qwb reaches qwu; an equal offset passes, so
        // EraseFrom may start exactly at that value.
        if ((ulong)*(long*)qwb((std.de*)self) < _Off)
        {
            qwu(self);
        }
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Grow(std.bv* self, ulong _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        // A request above MaxSize goes to qwo before any storage change.
        if (MaxSize(self) < _Newsize)
        {
            qwo(self);
        }
        // When _Newsize exceeds the long behind qwk, qwv gets the new size and the long behind
        // tvq; otherwise storage is kept and one of the branches below may trim.
        if ((ulong)*(long*)qwk((std.de*)self) < _Newsize)
        {
            qwv(self, _Newsize, (ulong)*(long*)tvq((std.de*)self));
        }
        else if (_Trim && _Newsize < 16UL)
        {
            ulong _Cap;
            // With _Trim and a size under 16, Tidy gets the smaller of _Newsize and the long
            // behind tvq: _Newsize 10 with 20 there gives 10, _Newsize 12 with 5 gives 5, so Tidy
            // never copies past that long.
            if (_Newsize < (ulong)*(long*)tvq((std.de*)self))
            {
                _Cap = _Newsize;
            }
            else
            {
                _Cap = (ulong)*(long*)tvq((std.de*)self);
            }
            Tidy(self, true, _Cap);
        }
        else if (_Newsize == 0UL)
        {
            // A zero size without _Trim goes to qwq with 0; with _Trim, 0 takes the Tidy branch
            // above, which also ends in qwq with 0.
            qwq(self, 0UL);
        }
        // True only for a nonzero size; a request for 0 returns false after resetting through qwq.
        return 0UL < _Newsize;
    }
    internal static unsafe ulong ClampSuffixSize(std.bv* self, ulong _Off, ulong _Size)
    {
        ulong result;
        // _Off must not exceed the long behind qwb, or the unsigned subtraction wraps to a huge
        // value and _Size comes back unclamped. Example: value 10, _Off 4, _Size 100 gives 6;
        // _Size 3 gives 3.
        ulong num = (ulong)*(long*)qwb((std.de*)self) - _Off;
        if (_Size <= num)
        {
            result = _Size;
        }
        else
        {
            result = num;
        }
        return result;
    }
    internal static unsafe std.bv* EraseFrom(std.bv* self, ulong _Off)
    {
        // CheckOffset runs first so that an offset past the long behind qwb reaches qwu before qwq
        // is given _Off.
        CheckOffset(self, _Off);
        qwq(self, _Off);
        std.bv* result = self;
        return result;
    }

    internal static unsafe std.dg* GetPairSecondConst(std.df* self)
    {
        // Like GetPairFirst, a plain cast: allocator and value views share one address.
        std.dg* result = (std.dg*)self;
        return result;
    }

    internal static unsafe std.dg* GetPairSecond(std.df* self)
    {
        std.dg* result = (std.dg*)self;
        return result;
    }

    internal static unsafe ulong MaxSize(std.bv* self)
    {
        // The chain ends in AllocatorMaxSize, which returns ulong.MaxValue, so the result here is
        // ulong.MaxValue minus one; the num <= 1 branch keeps the result at least 1 and stops the
        // subtraction wrapping at 0.
        ulong num = GetAllocatorMaxSize(GetAllocatorConst((std.de*)self), default(std._Nil));
        ulong result;
        if (num <= 1UL)
        {
            result = 1UL;
        }
        else
        {
            result = num - 1UL;
        }
        return result;
    }
    [SpecialName]
    internal static unsafe std.ds* AssignProxyAllocator(std.ds* self, std.ds* other)
    {
        // No state is copied; assignment just returns self.
        return self;
    }
    internal static unsafe void AllocatorDeallocate(std.dr* self, sbyte* _Ptr, ulong _Count)
    {
        qrf(_Ptr, _Count, 1UL);
    }
    [SpecialName]
    internal static unsafe std.dr* AssignAllocator(std.dr* self, std.dr* other)
    {
        // Copies nothing; every allocator copy and holder construction in this file goes through
        // this and so leaves the target as it was.
        return self;
    }

    internal static unsafe ulong GetAllocatorMaxSize(std.dh* self, std._Nil tag)
    {
        // GetAllocatorMaxSize, TraitsMaxSize and AllocatorMaxSize each only pass the call on, so
        // the value is always ulong.MaxValue.
        ulong result = TraitsMaxSize((std.dr*)self);
        return result;
    }
    internal static unsafe sbyte* AllocateBuffer(std.dh* self, ulong _Count)
    {
        sbyte* result = AllocatorAllocate((std.dr*)self, _Count);
        return result;
    }

    internal static unsafe ulong TraitsMaxSize(std.dr* _Al)
    {
        ulong result = AllocatorMaxSize(_Al);
        return result;
    }
    internal static unsafe sbyte* AllocatorAllocate(std.dr* self, ulong _Count)
    {
        // Allocates through qre with an element size of 1 and true as the third argument, and
        // casts the result to a character pointer.
        sbyte* result = (sbyte*)qre(_Count, 1UL, true);
        return result;
    }
    internal static unsafe ulong AllocatorMaxSize(std.dr* self)
    {
        // No allocator-side limit applies; MaxSize reduces this by one.
        ulong result = ulong.MaxValue;
        return result;
    }

    internal static void NoOperation()
    {
    }
    /// <summary>
    /// Returns its argument unchanged, as do the other Forward helpers below.
    /// </summary>
    internal static unsafe std.dh* ForwardAllocatorConst(std.dh* _Arg)
    {
        std.dh* result = _Arg;
        return result;
    }
    internal static unsafe std.de* ConstructStringWithAllocator(std.de* self, std.dh* _Al)
    {
        // The tag carries no data; it selects the ConstructPair form that takes the allocator
        // first.
        std._One_then_variadic_args_t _One_then_variadic_args_t = default(std._One_then_variadic_args_t);
        ConstructPair((std.df*)self, _One_then_variadic_args_t, ForwardAllocator(_Al));
        return self;
    }
    internal static unsafe std.dh* ConstructAllocatorFrom(std.dh* self, std.dr* _Right)
    {
        // AssignAllocator copies nothing, so the result is self unchanged.
        AssignAllocator((std.dr*)self, ForwardAllocatorRef(_Right));
        return self;
    }
    internal static unsafe sbyte** AddressOfPointer(sbyte** _Val)
    {
        sbyte** result = _Val;
        return result;
    }
    internal static unsafe void DestroyPointer(std.dh* self, sbyte** _Ptr)
    {
        // Ends in AllocatorDestroy, which is empty, so destroying a character pointer does
        // nothing.
        TraitsDestroy((std.dr*)self, _Ptr);
    }
    internal static unsafe sbyte* ForwardChars(sbyte* _Ptr)
    {
        sbyte* result = _Ptr;
        return result;
    }

    internal static unsafe void ConstructPointer(std.dh* self, sbyte** _Ptr, sbyte** value)
    {
        // Writes *value into the slot at _Ptr through AllocatorConstruct's placement step.
        TraitsConstruct((std.dr*)self, _Ptr, ForwardPointer(value));
    }

    internal static unsafe std.dg._Bxty* AddressOfBuffer(std.dg._Bxty* self)
    {
        return self;
    }
    internal static unsafe std.dh* ForwardAllocator(std.dh* _Arg)
    {
        std.dh* result = _Arg;
        return result;
    }

    internal static unsafe std.df* ConstructPair(std.df* self, std._One_then_variadic_args_t tag, std.dh* _Val1)
    {
        // The allocator holder is set up first at the shared address, then qxo prepares the value
        // part starting at that same address.
        ConstructAllocatorHolder((std.dh*)self, ForwardAllocator(_Val1));
        qxo((std.dg*)self);
        return self;
    }
    internal static unsafe std.dr* ForwardAllocatorRef(std.dr* _Arg)
    {
        std.dr* result = _Arg;
        return result;
    }

    internal static unsafe void TraitsDestroy(std.dr* _Al, sbyte** _Ptr)
    {
        AllocatorDestroy(_Al, _Ptr);
    }


    internal static unsafe sbyte** ForwardPointer(sbyte** _Arg)
    {
        sbyte** result = _Arg;
        return result;
    }

    internal static unsafe void TraitsConstruct(std.dr* _Al, sbyte** _Ptr, sbyte** value)
    {
        AllocatorConstruct(_Al, _Ptr, ForwardPointer(value));
    }
    internal static unsafe std.dh* ConstructAllocatorHolder(std.dh* self, std.dh* _Right)
    {
        AssignAllocator((std.dr*)self, (std.dr*)ForwardAllocatorConst(_Right));
        return self;
    }
    internal static unsafe void AllocatorDestroy(std.dr* self, sbyte** _Ptr)
    {
    }
    internal static unsafe void AllocatorConstruct(std.dr* self, sbyte** _Ptr, sbyte** value)
    {
        // @new returns _Ptr itself, so the null test fails only for a null _Ptr; otherwise the 8
        // bytes at value are copied into the slot at _Ptr.
        sbyte** a3 = (sbyte**)@new(8uL, _Ptr);
        sbyte** result;
        if (a3 != null)
        {
            *(long*)a3 = *(long*)ForwardPointer(value);
            result = a3;
        }
        else
        {
            result = null;
        }
    }

    internal static unsafe sbyte* strrchr(sbyte* _String, int _Ch)
    {
        // Forwards both arguments to tvx and returns its pointer unchanged.
        sbyte* result = tvx(_String, _Ch);
        return result;
    }
    internal static unsafe void DestroyBadAlloc(std.bad_alloc* self)
    {
        qqs((std.exception*)self);
    }

    internal static unsafe void DeleteMemory(void* pMem)
    {
        // Only a non-null pointer reaches delete, so passing null is allowed.
        bool flag = pMem != null;
        if (flag)
        {
            delete(pMem);
        }
        pMem = default(void*);
    }
    internal static unsafe long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        // Forwards to the wide-character Win32 SendMessageW, which returns the target window's
        // answer to Msg.
        long result = SendMessageW(hWnd, Msg, wParam, (long)lParam);
        return result;
    }
    internal static unsafe void* DeleteDlgWrapper(TfrmDlgWrapper* self, uint flags)
    {
        // Same destroy-then-free pattern as DeleteDlgProgress: bit 0 of flags decides whether 768
        // bytes are freed, and self is returned either way.
        DestroyDlgWrapper(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 768uL);
        }
        return self;
    }
    internal static unsafe TAPMLogonSSO* ConstructLogonSso(TAPMLogonSSO* self)
    {
        // Initialization is done by InitLogonSso on the same address viewed as tag_TAPMLogonSSO.
        InitLogonSso((tag_TAPMLogonSSO*)self);
        return self;
    }
    /// <summary>
    /// Overwrites the first pointer-sized field of self with nativePath; nothing else in the object
    /// changes.
    /// </summary>
    internal static unsafe void SetNativePath(Gdiplus.GraphicsPath* self, Gdiplus.GpPath* nativePath)
    {
        *(Gdiplus.GpPath**)self = nativePath;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoCryptFilesAsAdmin(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, [MarshalAs(UnmanagedType.U1)] bool bCallAsAdminInt, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, [MarshalAs(UnmanagedType.U1)] bool bAutoClose, bool* pbAbort, uint dwThisMainGUI)
    {
        // Running elevated is Windows' part and is left out: the files go to the encryption dialog as DoInputCryptFiles hands them.
        bool result = STA_DoInputCryptIxletra(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwExecOption, pbAbort);
        // dwExecOption becomes the option value of the encryption call, the slot DoInputCryptFiles
        // fills from dwOption.
        return result;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AskSelectDir(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, sbyte* pDirNam, bool* pbAbort, void* pLSStatusHandle)
    {
        // No window handle is passed; the directory dialog gets the owner, the name buffer, the
        // abort flag and the status handle.
        bool result = LSAskSelectDir(pLSOwner, pDirNam, pbAbort, pLSStatusHandle);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AskSelectFiles(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSStringList* pLSStringList, [MarshalAs(UnmanagedType.U1)] bool bMultiSelect, bool* pbAbort, void* pLSStatusHandle)
    {
        // null is passed where the window argument goes, rather than hWndOwner; bMultiSelect and
        // the status handle pass through.
        bool result = LSAskSelectFiles(pLSOwner, null, pLSStringList, bMultiSelect, pbAbort, pLSStatusHandle);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoFileSaveAs(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFilExt, bool* pbAbort)
    {
        // As in AskSelectFiles, null stands in the window position while file name, default
        // extension and abort flag pass through.
        bool result = LSDoFileSaveAs(pLSOwner, null, pFileName, pDefFilExt, pbAbort);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoAskFileSaveAs(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFil, bool* pbAbort)
    {
        // Same shape as DoFileSaveAs, with pDefFil in the default slot.
        bool result = LSDoAskFileSaveAs(pLSOwner, null, pFileName, pDefFil, pbAbort);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputAbout(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption)
    {
        bool result = STA_DoInputAbout(pLSOwner, hWndOwner, pCaption);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputDonate(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, [MarshalAs(UnmanagedType.U1)] bool bShowSure)
    {
        bool result = STA_DoInputDonate(pLSOwner, hWndOwner, pCaption, bShowSure);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputAddDrive(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSDriveImage* pLSDriveImage, uint dwOption, bool* pbAbort)
    {
        bool result = STA_DoInputAddDrive(pLSOwner, hWndOwner, pLSDriveImage, dwOption, pbAbort);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputCryptFiles(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, bool* pbAbort)
    {
        // Same routine as DoCryptFilesAsAdmin, here with dwOption as the option value.
        bool result = STA_DoInputCryptIxletra(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, pbAbort);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputAPMLogon(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, bool* pbAbort, void* pvParam)
    {
        bool result = STA_DoInputAPMLogon(pLSOwner, hWndOwner, dwOption, pbAbort, pvParam);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputSmartCard(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, [MarshalAs(UnmanagedType.U1)] bool bNew, bool* pbAbort, sbyte* pImageName)
    {
        // pPassword and dwPasswordSize travel together as a buffer and its size; bNew and
        // pImageName pass through unchanged.
        bool result = STA_DoInputSmartCard(pLSOwner, hWndOwner, pPassword, dwPasswordSize, bNew, pbAbort, pImageName);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputDlgListView(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSSelFil* pLSInList, uint dwInList, sbyte* pSelected, bool* pbAbort, uint* pdwTimeOut, sbyte* pDefault, sbyte* pAltInfo, bool* pbCancel, void* pvPara, sbyte* pOkCaption, sbyte* pCancelCaption, sbyte* pListViewCaption)
    {
        // All fourteen arguments after self go through in order, including the out pointers
        // pbAbort, pdwTimeOut and pbCancel, so whatever the routine writes there lands in the
        // caller's storage.
        bool result = (STA_DoInputDlgListView(pLSOwner, hWndOwner, pLSInList, dwInList, pSelected, pbAbort, pdwTimeOut, pDefault, pAltInfo, pbCancel, pvPara, pOkCaption, pCancelCaption, pListViewCaption));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputLogon(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pUserName, uint dwUserNameSize, sbyte* pPassword, uint dwPasswordSize, sbyte* pDomain, uint dwDomainSize, sbyte* pTokenAlias, uint dwTokenAlias, bool* pbAbort, [MarshalAs(UnmanagedType.U1)] bool bLockFields, [MarshalAs(UnmanagedType.U1)] bool bUserVisible, [MarshalAs(UnmanagedType.U1)] bool bPassVisible, [MarshalAs(UnmanagedType.U1)] bool bDomainVisible, [MarshalAs(UnmanagedType.U1)] bool bTokenAliasVisible, sbyte* pAltInfo, sbyte* pCaption)
    {
        // Each buffer travels with its size: user name, password, domain and token alias; the five
        // bool flags follow in parameter order.
        bool result = ( STA_DoInputLogon(pLSOwner, hWndOwner, pUserName, dwUserNameSize, pPassword, dwPasswordSize, pDomain, dwDomainSize, pTokenAlias, dwTokenAlias, pbAbort, bLockFields, bUserVisible, bPassVisible, bDomainVisible, bTokenAliasVisible, pAltInfo, pCaption));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputPassword(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [MarshalAs(UnmanagedType.U1)] bool bAltSymm)
    {
        // A final true is appended that callers of this wrapper cannot change.
        bool result = ( STA_DoInputPassword(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, true));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputPasswordChange(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [MarshalAs(UnmanagedType.U1)] bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
    {
        // Same fixed true as DoInputPassword, after the registry strings pEncAlgRegKey and
        // pEncAlgRegNam.
        bool result = (STA_DoInputPasswordChange(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam, true));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputCredProvider(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, uint* pdwCredType, [MarshalAs(UnmanagedType.U1)] bool bNew, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [MarshalAs(UnmanagedType.U1)] bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
    {
        // Unlike the two password wrappers, nothing is appended: pdwCredType and bNew pass through
        // and the call ends with the registry strings.
        bool result = (STA_DoInputCredProvider(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pdwCredType, bNew, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputDlgRegistry(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, [MarshalAs(UnmanagedType.U1)] bool bShow)
    {
        bool result = STA_DoInputDlgRegistry(pLSOwner, hWndOwner, bShow);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputDlgInAppReg(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pThisMod, sbyte* pModID, [MarshalAs(UnmanagedType.U1)] bool bShow)
    {
        bool result = STA_DoInputDlgInAppReg(pLSOwner, hWndOwner, pThisMod, pModID, bShow);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputErrorMsg(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pCaptionJA, sbyte* pCaptionNein, sbyte* pCaptionSchliessen, sbyte* pMessage, void* pvPara)
    {
        // pCaptionJA, pCaptionNein and pCaptionSchliessen pass through in that order after
        // pCaption, followed by the message and pvPara.
        bool result = STA_DoInputErrorMsg(pLSOwner, hWndOwner, pCaption, pCaptionJA, pCaptionNein, pCaptionSchliessen, pMessage, pvPara);
        return result;
    }

    internal static unsafe tag_TLSEvent DoInputImportSave(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, sbyte* pImportText, sbyte* pSaveText)
    {
        // Returns the routine's tag_TLSEvent unchanged rather than a bool; DoInputYesNoAll does
        // the same.
        tag_TLSEvent result = STA_DoInputImportSave(pLSOwner, hWndOwner, dwOption, pImportText, pSaveText);
        return result;
    }

    internal static unsafe tag_TLSEvent DoInputYesNoAll(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pMsgStr, bool* pbAbort, void* pvPara)
    {
        tag_TLSEvent result = STA_DoInputYesNoAll(pLSOwner, hWndOwner, pCaption, pMsgStr, pbAbort, pvPara);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputCreateCertificate(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pSubject, sbyte* pEmail, sbyte* pAlias, uint dwSerialNumber, uint dwRSAKeyIndex, uint dwValidTime)
    {
        // Serial number, key index and validity value pass through as given, with no check here.
        bool result = STA_DoInputCreateCertificate(pLSOwner, hWndOwner, pSubject, pEmail, pAlias, dwSerialNumber, dwRSAKeyIndex, dwValidTime);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputCryptProp(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, [MarshalAs(UnmanagedType.U1)] bool bAutoClose)
    {
        // A fixed false is appended after bAutoClose.
        bool result = STA_DoInputCryptProp(pLSOwner, hWndOwner, dwShowOptions, dwExpandOption, dwExecOption, bAutoClose, false);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoInputSafe(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, bool* pbAbort, sbyte* pKeyCache, uint dwKeyCache)
    {
        // pKeyCache and dwKeyCache pass through as a buffer and its size.
        bool result = STA_DoInputZenritorSafe(pLSOwner, hWndOwner, pbAbort, pKeyCache, dwKeyCache);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoShredder(TfrmDlgWrapperInt* self, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, int iWipeLevel, sbyte* pDrives, bool* pbAbort)
    {
        // iWipeLevel and pDrives pass through, and a fixed false is added as the last argument.
        bool result = STA_DoSchredder(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, iWipeLevel, pDrives, pbAbort, false);
        return result;
    }
}
