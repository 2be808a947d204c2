/*
 * Provides the per-type element helpers that container code uses on raw memory: copying and moving
 * ranges, constructing and destroying single elements, storing pointers into slots, and measuring
 * ranges in elements. Ranges of scalars and pointers (long, uint, byte, char* and the registry and
 * notification pointer arrays) are copied with one memmove whose byte count is the element count
 * times the element size. Struct ranges are handed, together with an iterator tag, to separate
 * routines that are not among these helpers. PointerCategory returns a scalar or non-scalar tag,
 * and the tag's type chooses between these two paths. The copy-construct methods share one
 * pattern: a null target is skipped, and if copying fails, a finally block passes the target to
 * delete. Addresses are handled as 32-bit ints throughout, so pointer slots and pointer-sized
 * elements are taken to be four bytes wide.
 */
using System.Runtime.CompilerServices;
internal partial class Module1
{
    /// <summary>
    /// Copies the longs in [_First, _Last) to _Dest and returns the address one past the last
    /// element written. _Al is not read.
    /// </summary>
    unsafe internal static long* UninitializedCopy(long* _First, long* _Last, long* _Dest, std.go* _Al)
    {
        // The element count times 8 gives the byte count, so 3 elements make 24. _Last must not
        // come before _First, because a negative count cast to uint becomes a very large size.
        uint _Count = (uint)(((int)((long*)_Last - (long*)_First)) * 8);
        // memmove returns _Dest. Adding _Count to it as an int moves by bytes, not elements, so 3
        // longs give _Dest plus 24 bytes, which is _Dest + 3 as a long*. An empty range copies
        // nothing and returns _Dest.
        return (long*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Writes _Src into the slot at _Dest as a 32-bit int and returns the slot. The full address is
    /// kept only where pointers are four bytes wide.
    /// </summary>
    unsafe internal static long** StorePointer(long** _Dest, long* _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Returns its argument unchanged, so a char** range can be passed where an unwrapped pointer
    /// is expected.
    /// </summary>
    unsafe internal static char** UncheckedPointer(char** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Uses the same single memmove as the long overload, with 4 bytes per element because the
    /// elements are pointers. Two pointers copy 8 bytes, and the result is _Dest + 2.
    /// </summary>
    unsafe internal static char** UninitializedCopy(char** _First, char** _Last, char** _Dest, std.td* _Al)
    {
        uint _Count = (uint)(((int)((char**)_Last - (char**)_First)) * 4);
        return (char**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Stores the char** into the slot as a 32-bit value. Like every StorePointer overload here, it
    /// returns the slot, not the stored value.
    /// </summary>
    unsafe internal static char*** StorePointer(char*** _Dest, char** _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Does nothing, so destroying a GUID leaves its bytes as they were.
    /// </summary>
    unsafe internal static void Destroy(std.gs* e, _GUID* _Ptr)
    {

    }

    /// <summary>
    /// Identity helper for GUID pointers. It returns _Src as given.
    /// </summary>
    unsafe internal static _GUID* UncheckedPointer(_GUID* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// GUID ranges are not copied with memmove here. The range, destination, allocator, a null and
    /// a non-scalar tag are passed to cwk, and cwk's result is returned unchanged.
    /// </summary>
    unsafe internal static _GUID* UninitializedCopy(_GUID* _First, _GUID* _Last, _GUID* _Dest, std.gs* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        // The tag is an empty marker whose type, not its value, selects the overload. The copy
        // between the two locals therefore carries no data.
        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cwk(_First, _Last, _Dest, _Al, null, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Performs the same 32-bit slot write as the other StorePointer overloads, for a slot that
    /// holds a _GUID*.
    /// </summary>
    unsafe internal static _GUID** StorePointer(_GUID** _Dest, _GUID* _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Destroying a ring buffer statistics element through a std.ux container does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.ux* e, Ellevia.TDbeRingBufferStatistics* _Ptr)
    {

    }

    /// <summary>
    /// Destroying a server volume info element through a std.vb container does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.vb* e, Ellevia.TElleviaServerVolumeInfo* _Ptr)
    {

    }

    /// <summary>
    /// Destroying a template command through a std.tz container does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.tz* e, Ellevia.TTemplateCommand* _Ptr)
    {

    }

    /// <summary>
    /// Returns the template command pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TTemplateCommand* UncheckedPointer(Ellevia.TTemplateCommand* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Template commands are copied through cwp with a non-scalar tag and a null extra argument,
    /// not by a byte copy. The value cwp returns is passed back as is.
    /// </summary>
    unsafe internal static Ellevia.TTemplateCommand* UninitializedCopy(Ellevia.TTemplateCommand* _First, Ellevia.TTemplateCommand* _Last, Ellevia.TTemplateCommand* _Dest, std.tz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cwp(_First, _Last, _Dest, _Al, null, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Writes the TTemplateCommand* into the slot as a 32-bit int and returns the slot.
    /// </summary>
    unsafe internal static Ellevia.TTemplateCommand** StorePointer(Ellevia.TTemplateCommand** _Dest, Ellevia.TTemplateCommand* _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Does nothing. The Construct overload that follows holds all the copy logic for this element
    /// type.
    /// </summary>
    unsafe internal static void Destroy(std.vl* e, Ellevia.TVCADataInW* _Ptr)
    {

    }

    /// <summary>
    /// Copy-constructs *_Val into the memory at _Ptr in two steps. bjm copies the TVCADataInBase
    /// part, and then the 4-byte word at offset 120 is copied directly.
    /// </summary>
    unsafe internal static void Construct(std.vl* e, Ellevia.TVCADataInW* _Ptr, Ellevia.TVCADataInW* _Val)
    {
        Ellevia.TVCADataInW* _Ptr0;

        {
            // _Doinit records whether construction finished. The finally block reads it to decide
            // whether to call delete.
            bool _Doinit;
            // _Ptr0 keeps the target address for the cleanup call in finally.
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    // A null target counts as done. _Doinit is set before returning, so the
                    // finally block does not call delete and nothing is copied.
                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    // initialize matching base
                    bjm((Ellevia.TVCADataInBase*)_Ptr, (Ellevia.TVCADataInBase*)_Val);

                    // copy remaining elements
                    *(int*)((int)_Ptr + 120) = (int)(*(int*)((int)_Val + 120));
                    // This is set only after both copies succeed. If bjm throws, the flag stays
                    // false and the finally block passes the target to delete.
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        // This is reached only when an exception left construction unfinished. The
                        // exception still propagates after this call returns.
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    unsafe internal static void Destroy(std.vp* e, Ellevia.TVCADataInW* _Ptr)
    {

    }

    /// <summary>
    /// Performs the same copy-construct as the std.vl overload, for a std.vp container. bjm copies
    /// the base part, and the word at offset 120 is copied after it.
    /// </summary>
    unsafe internal static void Construct(std.vp* e, Ellevia.TVCADataInW* _Ptr, Ellevia.TVCADataInW* _Val)
    {
        Ellevia.TVCADataInW* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    // A null _Ptr skips both copies and marks the work done, so the finally block
                    // leaves it alone.
                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    // initialize matching base
                    bjm((Ellevia.TVCADataInBase*)_Ptr, (Ellevia.TVCADataInBase*)_Val);

                    // copy remaining elements
                    *(int*)((int)_Ptr + 120) = (int)(*(int*)((int)_Val + 120));
                    // If this line is not reached, the finally block calls delete with the saved
                    // pointer and _Ptr, which are the same address.
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Destroying a value filter element through a std.uk container does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.uk* e, Ellevia.TMetaDataMOSXMLValueFilter* _Ptr)
    {

    }

    /// <summary>
    /// Returns the value filter pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TMetaDataMOSXMLValueFilter* UncheckedPointer(Ellevia.TMetaDataMOSXMLValueFilter* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Value filter ranges go element-wise through cwx with a non-scalar tag. cwx's result is the
    /// return value.
    /// </summary>
    unsafe internal static Ellevia.TMetaDataMOSXMLValueFilter* UninitializedCopy(Ellevia.TMetaDataMOSXMLValueFilter* _First, Ellevia.TMetaDataMOSXMLValueFilter* _Last, Ellevia.TMetaDataMOSXMLValueFilter* _Dest, std.uk* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cwx(_First, _Last, _Dest, _Al, null, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Writes the filter pointer into the slot as a 32-bit int and returns the slot.
    /// </summary>
    unsafe internal static Ellevia.TMetaDataMOSXMLValueFilter** StorePointer(Ellevia.TMetaDataMOSXMLValueFilter** _Dest, Ellevia.TMetaDataMOSXMLValueFilter* _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Destroying a concurrent search result through a std.vx container does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.vx* e, Ellevia.TConcurrentSearchResult* _Ptr)
    {

    }

    /// <summary>
    /// Identity helper for uint pointers.
    /// </summary>
    unsafe internal static uint* UncheckedPointer(uint* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Uses 4 bytes per uint, so copying 5 values moves 20 bytes and returns _Dest + 5. _Al is not
    /// read.
    /// </summary>
    unsafe internal static uint* UninitializedCopy(uint* _First, uint* _Last, uint* _Dest, std.gk* _Al)
    {
        uint _Count = (uint)(((int)((uint*)_Last - (uint*)_First)) * 4);
        return (uint*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Stores the uint* into the slot as a 32-bit int and returns the slot.
    /// </summary>
    unsafe internal static uint** StorePointer(uint** _Dest, uint* _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    unsafe internal static Ellevia.TDbeRingBufferStatistics* UncheckedPointer(Ellevia.TDbeRingBufferStatistics* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Ring buffer statistics are copied through cxb with a non-scalar tag and a null extra
    /// argument.
    /// </summary>
    unsafe internal static Ellevia.TDbeRingBufferStatistics* UninitializedCopy(Ellevia.TDbeRingBufferStatistics* _First, Ellevia.TDbeRingBufferStatistics* _Last, Ellevia.TDbeRingBufferStatistics* _Dest, std.ux* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cxb(_First, _Last, _Dest, _Al, null, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Performs the same 32-bit slot write, for a TDbeRingBufferStatistics* slot.
    /// </summary>
    unsafe internal static Ellevia.TDbeRingBufferStatistics** StorePointer(Ellevia.TDbeRingBufferStatistics** _Dest, Ellevia.TDbeRingBufferStatistics* _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    unsafe internal static Ellevia.TElleviaServerVolumeInfo* UncheckedPointer(Ellevia.TElleviaServerVolumeInfo* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Server volume info ranges are copied through cxd with a non-scalar tag, not with memmove.
    /// </summary>
    unsafe internal static Ellevia.TElleviaServerVolumeInfo* UninitializedCopy(Ellevia.TElleviaServerVolumeInfo* _First, Ellevia.TElleviaServerVolumeInfo* _Last, Ellevia.TElleviaServerVolumeInfo* _Dest, std.vb* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cxd(_First, _Last, _Dest, _Al, null, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Writes the volume info pointer into the slot as a 32-bit int.
    /// </summary>
    unsafe internal static Ellevia.TElleviaServerVolumeInfo** StorePointer(Ellevia.TElleviaServerVolumeInfo** _Dest, Ellevia.TElleviaServerVolumeInfo* _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Returns the registry pointer array position unchanged.
    /// </summary>
    unsafe internal static Ellevia.TElleviaRegistry** UncheckedPointer(Ellevia.TElleviaRegistry** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// The elements are registry pointers, so the range is copied in bytes at 4 per pointer. Three
    /// pointers copy 12 bytes, and the result is _Dest + 3.
    /// </summary>
    unsafe internal static Ellevia.TElleviaRegistry** UninitializedCopy(Ellevia.TElleviaRegistry** _First, Ellevia.TElleviaRegistry** _Last, Ellevia.TElleviaRegistry** _Dest, std.vf* _Al)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaRegistry**)_Last - (Ellevia.TElleviaRegistry**)_First)) * 4);
        return (Ellevia.TElleviaRegistry**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Stores a TElleviaRegistry** into the slot as a 32-bit int and returns the slot.
    /// </summary>
    unsafe internal static Ellevia.TElleviaRegistry*** StorePointer(Ellevia.TElleviaRegistry*** _Dest, Ellevia.TElleviaRegistry** _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Identity helper for notification pointer arrays.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification** UncheckedPointer(Ellevia.TElleviaPlcNotification** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Notification pointers are copied with one memmove at 4 bytes each, so the return value is
    /// _Dest plus the element count.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification** UninitializedCopy(Ellevia.TElleviaPlcNotification** _First, Ellevia.TElleviaPlcNotification** _Last, Ellevia.TElleviaPlcNotification** _Dest, std.vs* _Al)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaPlcNotification**)_Last - (Ellevia.TElleviaPlcNotification**)_First)) * 4);
        return (Ellevia.TElleviaPlcNotification**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Writes the notification pointer array address into the slot as a 32-bit int.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification*** StorePointer(Ellevia.TElleviaPlcNotification*** _Dest, Ellevia.TElleviaPlcNotification** _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Returns the search result pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TConcurrentSearchResult* UncheckedPointer(Ellevia.TConcurrentSearchResult* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Search results are copied element-wise through cxj with a non-scalar tag and a null extra
    /// argument.
    /// </summary>
    unsafe internal static Ellevia.TConcurrentSearchResult* UninitializedCopy(Ellevia.TConcurrentSearchResult* _First, Ellevia.TConcurrentSearchResult* _Last, Ellevia.TConcurrentSearchResult* _Dest, std.vx* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cxj(_First, _Last, _Dest, _Al, null, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Performs the same 32-bit slot write as the other overloads, for a search result pointer.
    /// </summary>
    unsafe internal static Ellevia.TConcurrentSearchResult** StorePointer(Ellevia.TConcurrentSearchResult** _Dest, Ellevia.TConcurrentSearchResult* _Src)
    {
        *(int*)(_Dest) = (int)(_Src);
        return (_Dest);

    }

    /// <summary>
    /// Default-constructs a std.cb at _Ptr. It clears the 4-byte words at offsets 16 and 20, then
    /// calls axq with false and 0. A null _Ptr does nothing. _Al is not read.
    /// </summary>
    unsafe internal static void ConstructWithAllocator(std.hu* _Al, std.cb* _Ptr)
    {
        std.cb* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    *(int*)((int)_Ptr + 16) = 0;
                    *(int*)((int)_Ptr + 20) = 0;
                    // axq runs only after the two words are zeroed, so it sees them cleared rather
                    // than whatever the raw memory held. If axq throws, the finally block passes
                    // _Ptr to delete.
                    axq(_Ptr, false, 0);
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Runs the same steps as ConstructWithAllocator for the same types. The first parameter is not
    /// read in either method.
    /// </summary>
    unsafe internal static void Construct(std.hu* e, std.cb* _Ptr)
    {
        std.cb* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    *(int*)((int)_Ptr + 16) = 0;
                    *(int*)((int)_Ptr + 20) = 0;
                    // If axq throws, the flag stays false, and the finally block passes the saved
                    // pointer and _Ptr to delete.
                    axq(_Ptr, false, 0);
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Reads the first 4-byte word of the object at e and returns it as a PluginSettingsResolution
    /// pointer.
    /// </summary>
    unsafe internal static Ellevia.PluginSettingsResolution* FirstPointer(std.qv* e)
    {
        return (*(Ellevia.PluginSettingsResolution**)e);
    }

    /// <summary>
    /// Returns a non-scalar tag for PluginSettingsResolution pointers, which steers callers to
    /// element-wise copying. Neither argument is read.
    /// </summary>
    unsafe internal static std._Nonscalar_ptr_iterator_tag PointerCategory(Ellevia.PluginSettingsResolution* _First0, Ellevia.PluginSettingsResolution* _First1)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;

        return (_Nonscalar_ptr_iterator_tag_val0);
    }

    /// <summary>
    /// Adds the number of elements between _First and _Last to *_Off. The byte distance is divided
    /// by 3704, the per-element size used here, so 7408 bytes add 2.
    /// </summary>
    unsafe internal static void AddDistance(Ellevia.TElleviaServerVolumeInfo* _First, Ellevia.TElleviaServerVolumeInfo* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((int)((byte*)_Last - (byte*)_First)) / 3704);
    }

    /// <summary>
    /// Passes the range to cyy with a non-scalar tag. CopyElements for the same type calls cyy the
    /// same way, so moving and copying these elements go through one routine.
    /// </summary>
    unsafe internal static Ellevia.TElleviaServerVolumeInfo* UninitializedMove(Ellevia.TElleviaServerVolumeInfo* _First0, Ellevia.TElleviaServerVolumeInfo* _Last0, Ellevia.TElleviaServerVolumeInfo* _Dest, std.vb* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cyy(_First0, _Last0, _Dest, _Al, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Divides the byte distance by 24 to get elements, so ranges 72 bytes apart add 3 to *_Off.
    /// </summary>
    unsafe internal static void AddDistance(Ellevia.TDbeRingBufferStatistics* _First, Ellevia.TDbeRingBufferStatistics* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((int)((byte*)_Last - (byte*)_First)) / 24);
    }

    /// <summary>
    /// Moves through cyz, which CopyElements for ring buffer statistics also uses, so moving and
    /// copying behave alike.
    /// </summary>
    unsafe internal static Ellevia.TDbeRingBufferStatistics* UninitializedMove(Ellevia.TDbeRingBufferStatistics* _First0, Ellevia.TDbeRingBufferStatistics* _Last0, Ellevia.TDbeRingBufferStatistics* _Dest, std.ux* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cyz(_First0, _Last0, _Dest, _Al, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Subtracting two long* values already yields an element count, so no division is needed.
    /// Pointers 10 elements apart add 10.
    /// </summary>
    unsafe internal static void AddDistance(long* _First, long* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((int)((long*)_Last - (long*)_First)));
    }

    /// <summary>
    /// Moving longs is the same 8-bytes-per-element memmove as copying them. The end of the written
    /// range is returned.
    /// </summary>
    unsafe internal static long* UninitializedMove(long* _First, long* _Last, long* _Dest, std.go* _Al)
    {
        uint _Count = (uint)(((int)((long*)_Last - (long*)_First)) * 8);
        return (long*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Uses uint* subtraction, which counts elements directly. The result is added to whatever
    /// *_Off already held.
    /// </summary>
    unsafe internal static void AddDistance(uint* _First, uint* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((int)((uint*)_Last - (uint*)_First)));
    }

    /// <summary>
    /// Moves uints with a single memmove of 4 bytes per element and returns the end address.
    /// </summary>
    unsafe internal static uint* UninitializedMove(uint* _First, uint* _Last, uint* _Dest, std.gk* _Al)
    {
        uint _Count = (uint)(((int)((uint*)_Last - (uint*)_First)) * 4);
        return (uint*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Pointer subtraction on notification pointer arrays gives the number of pointers between the
    /// two positions.
    /// </summary>
    unsafe internal static void AddDistance(Ellevia.TElleviaPlcNotification** _First, Ellevia.TElleviaPlcNotification** _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((int)((Ellevia.TElleviaPlcNotification**)_Last - (Ellevia.TElleviaPlcNotification**)_First)));
    }

    /// <summary>
    /// Notification pointers are moved as raw 4-byte values, with no per-element work.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification** UninitializedMove(Ellevia.TElleviaPlcNotification** _First, Ellevia.TElleviaPlcNotification** _Last, Ellevia.TElleviaPlcNotification** _Dest, std.vs* _Al)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaPlcNotification**)_Last - (Ellevia.TElleviaPlcNotification**)_First)) * 4);
        return (Ellevia.TElleviaPlcNotification**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Search results take 72 bytes each, so a 144-byte distance adds 2 to *_Off.
    /// </summary>
    unsafe internal static void AddDistance(Ellevia.TConcurrentSearchResult* _First, Ellevia.TConcurrentSearchResult* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((int)((byte*)_Last - (byte*)_First)) / 72);
    }

    /// <summary>
    /// Moves search results through czd with a non-scalar tag. CopyElements for this type calls czd
    /// as well.
    /// </summary>
    unsafe internal static Ellevia.TConcurrentSearchResult* UninitializedMove(Ellevia.TConcurrentSearchResult* _First0, Ellevia.TConcurrentSearchResult* _Last0, Ellevia.TConcurrentSearchResult* _Dest, std.vx* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (czd(_First0, _Last0, _Dest, _Al, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Adds the registry pointer count between _First and _Last to *_Off.
    /// </summary>
    unsafe internal static void AddDistance(Ellevia.TElleviaRegistry** _First, Ellevia.TElleviaRegistry** _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *_Off = (int)(*_Off + ((int)((Ellevia.TElleviaRegistry**)_Last - (Ellevia.TElleviaRegistry**)_First)));
    }

    /// <summary>
    /// Registry pointers are moved by one memmove at 4 bytes each.
    /// </summary>
    unsafe internal static Ellevia.TElleviaRegistry** UninitializedMove(Ellevia.TElleviaRegistry** _First, Ellevia.TElleviaRegistry** _Last, Ellevia.TElleviaRegistry** _Dest, std.vf* _Al)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaRegistry**)_Last - (Ellevia.TElleviaRegistry**)_First)) * 4);
        return (Ellevia.TElleviaRegistry**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Destroying a PluginSettingsResolution through a std.sv allocator does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.sv* _Al, Ellevia.PluginSettingsResolution* _Ptr)
    {

    }

    /// <summary>
    /// The qy iterator values are copied into locals and passed to czg with a non-scalar tag.
    /// CopyElements for the same types calls czg in the same way.
    /// </summary>
    unsafe internal static byte* UninitializedMove(std.qy _First, std.qy _Last, byte* _Dest, std.fl* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std.qy _Last0 = _Last;
        std.qy _First0 = _First;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (czg(_First0, _Last0, _Dest, _Al, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Returns the byte pointer as given.
    /// </summary>
    unsafe internal static byte* ValueTypePointer(byte* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Copies a byte range. The factor 1 makes the byte count equal the element count, so 16 bytes
    /// are copied and _Dest + 16 is returned. The allocator, the extra pointer and the tag
    /// parameters are not read.
    /// </summary>
    unsafe internal static byte* CopyScalars(byte* _First, byte* _Last, byte* _Dest, std.fl* __unnamed003, byte* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint _Count = (uint)(((int)((byte*)_Last - (byte*)_First)) * 1);
        return (byte*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Copies longs at 8 bytes each. This overload differs from UninitializedCopy for long only in
    /// its extra unread parameters.
    /// </summary>
    unsafe internal static long* CopyScalars(long* _First, long* _Last, long* _Dest, std.go* __unnamed003, long* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint _Count = (uint)(((int)((long*)_Last - (long*)_First)) * 8);
        return (long*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Returns the char** as given.
    /// </summary>
    unsafe internal static char** ValueTypePointer(char** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Copies char pointers at 4 bytes each and returns _Dest advanced by the number of pointers.
    /// </summary>
    unsafe internal static char** CopyScalars(char** _First, char** _Last, char** _Dest, std.td* __unnamed003, char** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint _Count = (uint)(((int)((char**)_Last - (char**)_First)) * 4);
        return (char**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Destroying a GUID through a std.hz allocator does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.hz* _Al, _GUID* _Ptr)
    {

    }

    /// <summary>
    /// Returns the GUID pointer unchanged.
    /// </summary>
    unsafe internal static _GUID* ValueTypePointer(_GUID* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Destroying ring buffer statistics through std.tr does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.tr* _Al, Ellevia.TDbeRingBufferStatistics* _Ptr)
    {

    }

    /// <summary>
    /// Destroying volume info through std.tt does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.tt* _Al, Ellevia.TElleviaServerVolumeInfo* _Ptr)
    {

    }

    /// <summary>
    /// Destroying a template command through std.tx does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.tx* _Al, Ellevia.TTemplateCommand* _Ptr)
    {

    }

    /// <summary>
    /// Returns the template command pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TTemplateCommand* ValueTypePointer(Ellevia.TTemplateCommand* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Destroying a TVCADataInW through std.uc does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.uc* _Al, Ellevia.TVCADataInW* _Ptr)
    {

    }

    /// <summary>
    /// Passes the TVCADataInW pointer through unchanged.
    /// </summary>
    unsafe internal static Ellevia.TVCADataInW* PassPointer(Ellevia.TVCADataInW* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Copy-constructs a TVCADataInW at _Ptr: bjm copies the base part, then the word at offset 120
    /// is copied. A null target is skipped, and a throw from bjm passes the target to delete.
    /// </summary>
    unsafe internal static void ConstructWithAllocator(std.uc* _Al, Ellevia.TVCADataInW* _Ptr, Ellevia.TVCADataInW* _Val)
    {
        Ellevia.TVCADataInW* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    // initialize matching base
                    bjm((Ellevia.TVCADataInBase*)_Ptr, (Ellevia.TVCADataInBase*)_Val);

                    // copy remaining elements
                    *(int*)((int)_Ptr + 120) = (int)(*(int*)((int)_Val + 120));
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Destroying a TVCADataInW through std.ue does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.ue* _Al, Ellevia.TVCADataInW* _Ptr)
    {

    }

    /// <summary>
    /// Runs the same two copy steps and the same null and failure handling as the std.uc overload.
    /// _Al is not read.
    /// </summary>
    unsafe internal static void ConstructWithAllocator(std.ue* _Al, Ellevia.TVCADataInW* _Ptr, Ellevia.TVCADataInW* _Val)
    {
        Ellevia.TVCADataInW* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    // initialize matching base
                    bjm((Ellevia.TVCADataInBase*)_Ptr, (Ellevia.TVCADataInBase*)_Val);

                    // copy remaining elements
                    *(int*)((int)_Ptr + 120) = (int)(*(int*)((int)_Val + 120));
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Destroying a value filter through std.ui does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.ui* _Al, Ellevia.TMetaDataMOSXMLValueFilter* _Ptr)
    {

    }

    /// <summary>
    /// Returns the value filter pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TMetaDataMOSXMLValueFilter* ValueTypePointer(Ellevia.TMetaDataMOSXMLValueFilter* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Destroying a search result through std.un does nothing.
    /// </summary>
    unsafe internal static void DestroyWithAllocator(std.un* _Al, Ellevia.TConcurrentSearchResult* _Ptr)
    {

    }

    /// <summary>
    /// Copies uints with memmove at 4 bytes each. The three trailing parameters only pick this
    /// overload and are not read.
    /// </summary>
    unsafe internal static uint* CopyScalars(uint* _First, uint* _Last, uint* _Dest, std.gk* __unnamed003, uint* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint _Count = (uint)(((int)((uint*)_Last - (uint*)_First)) * 4);
        return (uint*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Returns the statistics pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TDbeRingBufferStatistics* ValueTypePointer(Ellevia.TDbeRingBufferStatistics* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns the volume info pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TElleviaServerVolumeInfo* ValueTypePointer(Ellevia.TElleviaServerVolumeInfo* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Returns the registry pointer array position unchanged.
    /// </summary>
    unsafe internal static Ellevia.TElleviaRegistry** ValueTypePointer(Ellevia.TElleviaRegistry** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Copies registry pointers as 4-byte values, so 2 pointers move 8 bytes and the result is
    /// _Dest + 2.
    /// </summary>
    unsafe internal static Ellevia.TElleviaRegistry** CopyScalars(Ellevia.TElleviaRegistry** _First, Ellevia.TElleviaRegistry** _Last, Ellevia.TElleviaRegistry** _Dest, std.vf* __unnamed003, Ellevia.TElleviaRegistry** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaRegistry**)_Last - (Ellevia.TElleviaRegistry**)_First)) * 4);
        return (Ellevia.TElleviaRegistry**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Returns the notification pointer array position unchanged.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification** ValueTypePointer(Ellevia.TElleviaPlcNotification** _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Copies notification pointers as 4-byte values and returns the end of the written range.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification** CopyScalars(Ellevia.TElleviaPlcNotification** _First, Ellevia.TElleviaPlcNotification** _Last, Ellevia.TElleviaPlcNotification** _Dest, std.vs* __unnamed003, Ellevia.TElleviaPlcNotification** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaPlcNotification**)_Last - (Ellevia.TElleviaPlcNotification**)_First)) * 4);
        return (Ellevia.TElleviaPlcNotification**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Returns the search result pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TConcurrentSearchResult* ValueTypePointer(Ellevia.TConcurrentSearchResult* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Performs the same copy-construct of TVCADataInW, here for std.ue: bjm first, then the word
    /// at offset 120, then the flag.
    /// </summary>
    unsafe internal static void Construct(std.ue* e, Ellevia.TVCADataInW* _Ptr, Ellevia.TVCADataInW* _Val)
    {
        Ellevia.TVCADataInW* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    // initialize matching base
                    bjm((Ellevia.TVCADataInBase*)_Ptr, (Ellevia.TVCADataInBase*)_Val);

                    // copy remaining elements
                    *(int*)((int)_Ptr + 120) = (int)(*(int*)((int)_Val + 120));
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Assigns *_Val to the existing object at _This with the same two copies as the Construct
    /// overloads, but with no null check and no cleanup. It returns _This.
    /// </summary>
    [SpecialName]
    unsafe internal static Ellevia.TVCADataInW* AssignVcaData(Ellevia.TVCADataInW* _This, Ellevia.TVCADataInW* _Val)
    {
        // The base part is copied first through bjm. The extra word is copied only if bjm returns
        // normally.
        bjm((Ellevia.TVCADataInBase*)_This, (Ellevia.TVCADataInBase*)_Val);

        // copy remaining elements
        *(int*)((int)_This + 120) = (int)(*(int*)((int)_Val + 120));
        return (_This);

    }

    /// <summary>
    /// Returns the volume info pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TElleviaServerVolumeInfo* RawPointer(Ellevia.TElleviaServerVolumeInfo* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Copies volume info elements through cyy, the same call UninitializedMove makes for this
    /// type.
    /// </summary>
    unsafe internal static Ellevia.TElleviaServerVolumeInfo* CopyElements(Ellevia.TElleviaServerVolumeInfo* _First, Ellevia.TElleviaServerVolumeInfo* _Last, Ellevia.TElleviaServerVolumeInfo* _Dest, std.vb* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cyy(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Returns the statistics pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TDbeRingBufferStatistics* RawPointer(Ellevia.TDbeRingBufferStatistics* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Copies statistics elements through cyz with a non-scalar tag.
    /// </summary>
    unsafe internal static Ellevia.TDbeRingBufferStatistics* CopyElements(Ellevia.TDbeRingBufferStatistics* _First, Ellevia.TDbeRingBufferStatistics* _Last, Ellevia.TDbeRingBufferStatistics* _Dest, std.ux* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (cyz(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Returns the long pointer unchanged.
    /// </summary>
    unsafe internal static long* RawPointer(long* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Copies longs with memmove at 8 bytes each. Four elements give a 32-byte copy and a result of
    /// _Dest + 4.
    /// </summary>
    unsafe internal static long* CopyElements(long* _First, long* _Last, long* _Dest, std.go* _Al)
    {
        uint _Count = (uint)(((int)((long*)_Last - (long*)_First)) * 8);
        return (long*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Returns the uint pointer unchanged.
    /// </summary>
    unsafe internal static uint* RawPointer(uint* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Copies uints with memmove at 4 bytes each and returns the end address.
    /// </summary>
    unsafe internal static uint* CopyElements(uint* _First, uint* _Last, uint* _Dest, std.gk* _Al)
    {
        uint _Count = (uint)(((int)((uint*)_Last - (uint*)_First)) * 4);
        return (uint*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Returns the notification pointer array position unchanged.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification** RawPointer(Ellevia.TElleviaPlcNotification** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Copies notification pointers as 4-byte values in one memmove.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification** CopyElements(Ellevia.TElleviaPlcNotification** _First, Ellevia.TElleviaPlcNotification** _Last, Ellevia.TElleviaPlcNotification** _Dest, std.vs* _Al)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaPlcNotification**)_Last - (Ellevia.TElleviaPlcNotification**)_First)) * 4);
        return (Ellevia.TElleviaPlcNotification**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Returns the search result pointer unchanged.
    /// </summary>
    unsafe internal static Ellevia.TConcurrentSearchResult* RawPointer(Ellevia.TConcurrentSearchResult* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Copies search results through czd, shared with UninitializedMove for this type.
    /// </summary>
    unsafe internal static Ellevia.TConcurrentSearchResult* CopyElements(Ellevia.TConcurrentSearchResult* _First, Ellevia.TConcurrentSearchResult* _Last, Ellevia.TConcurrentSearchResult* _Dest, std.vx* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (czd(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Returns the registry pointer array position unchanged.
    /// </summary>
    unsafe internal static Ellevia.TElleviaRegistry** RawPointer(Ellevia.TElleviaRegistry** _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Copies registry pointers as 4-byte values in one memmove.
    /// </summary>
    unsafe internal static Ellevia.TElleviaRegistry** CopyElements(Ellevia.TElleviaRegistry** _First, Ellevia.TElleviaRegistry** _Last, Ellevia.TElleviaRegistry** _Dest, std.vf* _Al)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaRegistry**)_Last - (Ellevia.TElleviaRegistry**)_First)) * 4);
        return (Ellevia.TElleviaRegistry**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Destroying a PluginSettingsResolution through std.sv does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.sv* e, Ellevia.PluginSettingsResolution* _Ptr)
    {

    }

    /// <summary>
    /// Copies from a qy range into bytes through czg with a non-scalar tag. Unlike
    /// UninitializedMove, it passes the parameters directly.
    /// </summary>
    unsafe internal static byte* CopyElements(std.qy _First, std.qy _Last, byte* _Dest, std.fl* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val1;

        _Nonscalar_ptr_iterator_tag_val0 = _Nonscalar_ptr_iterator_tag_val1;
        return (czg(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag_val0));

    }

    /// <summary>
    /// Destroying a GUID through std.hz does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.hz* e, _GUID* _Ptr)
    {

    }

    /// <summary>
    /// Destroying statistics through std.tr does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.tr* e, Ellevia.TDbeRingBufferStatistics* _Ptr)
    {

    }

    /// <summary>
    /// Destroying volume info through std.tt does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.tt* e, Ellevia.TElleviaServerVolumeInfo* _Ptr)
    {

    }

    /// <summary>
    /// Destroying a template command through std.tx does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.tx* e, Ellevia.TTemplateCommand* _Ptr)
    {

    }

    /// <summary>
    /// Destroying a TVCADataInW through std.uc does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.uc* _Al, Ellevia.TVCADataInW* _Ptr)
    {

    }

    /// <summary>
    /// Copy-constructs a TVCADataInW for std.uc with the shared pattern: it skips null, copies the
    /// base through bjm plus the word at offset 120, and calls delete if that fails.
    /// </summary>
    unsafe internal static void Construct(std.uc* _Al, Ellevia.TVCADataInW* _Ptr, Ellevia.TVCADataInW* _Val)
    {
        Ellevia.TVCADataInW* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    // initialize matching base
                    bjm((Ellevia.TVCADataInBase*)_Ptr, (Ellevia.TVCADataInBase*)_Val);

                    // copy remaining elements
                    *(int*)((int)_Ptr + 120) = (int)(*(int*)((int)_Val + 120));
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Destroying a TVCADataInW through std.ue does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.ue* e, Ellevia.TVCADataInW* _Ptr)
    {

    }

    /// <summary>
    /// Destroying a value filter through std.ui does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.ui* e, Ellevia.TMetaDataMOSXMLValueFilter* _Ptr)
    {

    }

    /// <summary>
    /// Destroying a search result through std.un does nothing.
    /// </summary>
    unsafe internal static void Destroy(std.un* e, Ellevia.TConcurrentSearchResult* _Ptr)
    {

    }

    /// <summary>
    /// Copy-constructs ring buffer statistics at _Ptr from _Val through csb. It uses the same null
    /// skip and delete-on-failure as the other Construct overloads.
    /// </summary>
    unsafe internal static void Construct(std.ux* e, Ellevia.TDbeRingBufferStatistics* _Ptr, Ellevia.TDbeRingBufferStatistics* _Val)
    {
        Ellevia.TDbeRingBufferStatistics* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    // csb is the only copy step here. Whether it throws decides whether the
                    // finally block calls delete.
                    csb(_Ptr, _Val);
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Copy-constructs a search result at _Ptr from _Val through csc. A null _Ptr is skipped.
    /// </summary>
    unsafe internal static void Construct(std.vx* e, Ellevia.TConcurrentSearchResult* _Ptr, Ellevia.TConcurrentSearchResult* _Val)
    {
        Ellevia.TConcurrentSearchResult* _Ptr0;

        {
            bool _Doinit;
            _Ptr0 = _Ptr;
            _Doinit = false;
            {
                try
                {

                    if (_Ptr == null)
                    {
                        _Doinit = true;
                        return;
                    }

                    // If csc throws, _Doinit stays false, and the saved pointer and _Ptr are
                    // passed to delete.
                    csc(_Ptr, _Val);
                    _Doinit = true;
                }
                finally
                {
                    if (!_Doinit)
                    {
                        delete((void*)_Ptr0, (void*)(_Ptr));


                    }
                }
            }
        }

    }

    /// <summary>
    /// Returns the first int stored in e minus the first int stored in _Right. For example, 40 and
    /// 12 give 28.
    /// </summary>
    unsafe internal static int Difference(std.qz* e, std.fi* _Right)
    {
        return (int)((*(int*)e) - (*(int*)_Right));
    }

    /// <summary>
    /// Performs the same subtraction of leading ints, with both operands of type std.fi.
    /// </summary>
    unsafe internal static int Difference(std.fi* e, std.fi* _Right)
    {
        return (int)((*(int*)e) - (*(int*)_Right));
    }

    /// <summary>
    /// Passes the PluginSettingsResolution pointer through unchanged.
    /// </summary>
    unsafe internal static Ellevia.PluginSettingsResolution* PassPointer(Ellevia.PluginSettingsResolution* _Arg)
    {
        return (_Arg);
    }

    /// <summary>
    /// Volume info ranges get a non-scalar tag, which routes them to element-wise copying. The
    /// arguments are not read.
    /// </summary>
    unsafe internal static std._Nonscalar_ptr_iterator_tag PointerCategory(Ellevia.TElleviaServerVolumeInfo* _First0, Ellevia.TElleviaServerVolumeInfo* _First1)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;

        return (_Nonscalar_ptr_iterator_tag_val0);
    }

    /// <summary>
    /// Statistics ranges also get a non-scalar tag.
    /// </summary>
    unsafe internal static std._Nonscalar_ptr_iterator_tag PointerCategory(Ellevia.TDbeRingBufferStatistics* _First0, Ellevia.TDbeRingBufferStatistics* _First1)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag_val0;

        return (_Nonscalar_ptr_iterator_tag_val0);
    }

    /// <summary>
    /// long ranges get the scalar tag, which leads to the memmove-based CopyScalars overloads.
    /// </summary>
    unsafe internal static std._Scalar_ptr_iterator_tag PointerCategory(long* _First0, long* _First1)
    {
        std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag_val0;

        return (_Scalar_ptr_iterator_tag_val0);
    }

    /// <summary>
    /// This is the tag-only CopyScalars for longs: it copies 8 bytes per element and returns _Dest
    /// plus that many bytes.
    /// </summary>
    unsafe internal static long* CopyScalars(long* _First, long* _Last, long* _Dest, std.go* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint _Count = (uint)(((int)((long*)_Last - (long*)_First)) * 8);
        return (long*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// uint ranges are tagged scalar and are therefore copied as raw bytes.
    /// </summary>
    unsafe internal static std._Scalar_ptr_iterator_tag PointerCategory(uint* _First0, uint* _First1)
    {
        std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag_val0;

        return (_Scalar_ptr_iterator_tag_val0);
    }

    /// <summary>
    /// Copies uints with one memmove of 4 bytes each, so 6 values move 24 bytes.
    /// </summary>
    unsafe internal static uint* CopyScalars(uint* _First, uint* _Last, uint* _Dest, std.gk* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint _Count = (uint)(((int)((uint*)_Last - (uint*)_First)) * 4);
        return (uint*)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }

    /// <summary>
    /// Notification pointer arrays are tagged scalar, because their elements are plain pointers.
    /// </summary>
    unsafe internal static std._Scalar_ptr_iterator_tag PointerCategory(Ellevia.TElleviaPlcNotification** _First0, Ellevia.TElleviaPlcNotification** _First1)
    {
        std._Scalar_ptr_iterator_tag _Scalar_ptr_iterator_tag_val0;

        return (_Scalar_ptr_iterator_tag_val0);
    }

    /// <summary>
    /// Copies notification pointers at 4 bytes each and returns _Dest advanced by the pointer
    /// count.
    /// </summary>
    unsafe internal static Ellevia.TElleviaPlcNotification** CopyScalars(Ellevia.TElleviaPlcNotification** _First, Ellevia.TElleviaPlcNotification** _Last, Ellevia.TElleviaPlcNotification** _Dest, std.vs* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint _Count = (uint)(((int)((Ellevia.TElleviaPlcNotification**)_Last - (Ellevia.TElleviaPlcNotification**)_First)) * 4);
        return (Ellevia.TElleviaPlcNotification**)((int)memmove((void*)(_Dest), (void*)(_First), _Count) + _Count);
    }
}
