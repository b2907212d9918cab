/*
 * Exposes a native IL2CPP save-slot view model to managed code through a thin wrapper that holds
 * only the native object pointer. The static constructor runs first: it looks up the native class,
 * initializes it, and caches handles for eight backing fields and nine methods. Each property
 * getter then calls the matching native method through il2cpp_runtime_invoke and converts the
 * returned pointer to a managed string or Sprite. The eight-argument constructor allocates a fresh
 * native object and runs its native constructor. The backing-field accessors bypass the getters
 * and read or write the object's memory directly at offsets taken from the cached field handles.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace ST.Save.InterfaceAdapters.Presenters.ViewModel;

/// <summary>
/// The primary constructor only wraps an existing native pointer and passes it to the base, so no
/// native code runs and no fields are checked. Use the eight-argument constructor to create a new
/// object.
/// </summary>
public class LoadSlotViewModel(nint pointer) : Il2CppSystem.Object(pointer)
{
    /// <summary>
    /// Reads the player name by running the native getter, not by reading the backing field, so any
    /// logic inside that getter is applied.
    /// </summary>
    public unsafe string PlayerName
    {
        get
        {
            // The native call writes a non-zero pointer here if the getter throws; it must start
            // at zero so a clean call is not treated as a failure.
            IntPtr exceptionPtr = IntPtr.Zero;
            // The getter takes no arguments, so the argument array is null; the handle comes from
            // the static constructor, and the instance pointer is this wrapper's native object.
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PlayerName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exceptionPtr);
            // Converts a native exception reported in exceptionPtr into a managed throw before the
            // return value is used.
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            // Copies the native string into a new managed string, so later changes on the native
            // side do not alter the value returned here.
            return IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    /// <summary>
    /// Uses the same invoke, exception check and string conversion as PlayerName, but with the
    /// PlayerLevel getter handle; the level arrives as a string, not a number.
    /// </summary>
    public unsafe string PlayerLevel
    {
        get
        {
            IntPtr exceptionPtr = IntPtr.Zero;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PlayerLevel_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            return IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    /// <summary>
    /// Follows the same pattern as PlayerName, using the SaveFileName getter handle.
    /// </summary>
    public unsafe string SaveFileName
    {
        get
        {
            IntPtr exceptionPtr = IntPtr.Zero;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SaveFileName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            return IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    /// <summary>
    /// Follows the same pattern as PlayerName; the value arrives already formatted as a string, so
    /// no date parsing happens here.
    /// </summary>
    public unsafe string WhenSavedLast
    {
        get
        {
            IntPtr exceptionPtr = IntPtr.Zero;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_WhenSavedLast_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            return IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    /// <summary>
    /// Follows the same pattern as PlayerName; the played time is returned as a native string, not
    /// as a duration.
    /// </summary>
    public unsafe string TotalPlayedTime
    {
        get
        {
            IntPtr exceptionPtr = IntPtr.Zero;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TotalPlayedTime_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            return IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    /// <summary>
    /// Follows the same pattern as PlayerName, using the StageName getter handle.
    /// </summary>
    public unsafe string StageName
    {
        get
        {
            IntPtr exceptionPtr = IntPtr.Zero;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_StageName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            return IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    /// <summary>
    /// Follows the same pattern as PlayerName, using the CheckPointName getter handle.
    /// </summary>
    public unsafe string CheckPointName
    {
        get
        {
            IntPtr exceptionPtr = IntPtr.Zero;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CheckPointName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            return IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    /// <summary>
    /// Differs from the string getters only in how the result is wrapped: the native pointer
    /// becomes a Sprite wrapper instead of being copied.
    /// </summary>
    public unsafe Sprite StageTexture
    {
        get
        {
            IntPtr exceptionPtr = IntPtr.Zero;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_StageTexture_Public_get_Sprite_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exceptionPtr);
            Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
            // A zero pointer means the native getter returned null, so callers get null rather
            // than a wrapper around address zero.
            return ret == IntPtr.Zero ? null : new Sprite(ret);
        }
    }

    /// <summary>
    /// Allocates an uninitialized native instance from the cached class pointer, wraps it through
    /// the primary constructor, and then runs the native constructor on it. The static constructor
    /// must already have set the class pointer for the allocation to find the right type.
    /// </summary>
    public unsafe LoadSlotViewModel(string playerName, string playerLevel, string saveFileName, string whenSavedLast, string totalPlayedTime, string stageName, string checkPointName, Sprite stageTexture) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr))
    {
        IntPtr exceptionPtr = IntPtr.Zero;
        // The eight slots must follow the native constructor's parameter order exactly: seven
        // strings, then the sprite. Swapping two lines here silently swaps the fields they set.
        IntPtr* param = stackalloc IntPtr[8];
        *param = IL2CPP.ManagedStringToIl2Cpp(playerName);
        *(param + 1) = IL2CPP.ManagedStringToIl2Cpp(playerLevel);
        *(param + 2) = IL2CPP.ManagedStringToIl2Cpp(saveFileName);
        *(param + 3) = IL2CPP.ManagedStringToIl2Cpp(whenSavedLast);
        *(param + 4) = IL2CPP.ManagedStringToIl2Cpp(totalPlayedTime);
        *(param + 5) = IL2CPP.ManagedStringToIl2Cpp(stageName);
        *(param + 6) = IL2CPP.ManagedStringToIl2Cpp(checkPointName);
        *(param + 7) = IL2CPP.Il2CppObjectBaseToPtr(stageTexture);
        // The native constructor returns void, so ret is ignored; only the exception slot is
        // checked afterwards.
        IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_String_String_String_String_String_String_Sprite_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) param, ref exceptionPtr);
        Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
    }

    /// <summary>
    /// Holds the handles to the compiler-named native backing fields; the accessors below turn each
    /// handle into a byte offset within the object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__PlayerName_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__PlayerLevel_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__SaveFileName_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__WhenSavedLast_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__TotalPlayedTime_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__StageName_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__CheckPointName_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__StageTexture_k__BackingField;
    /// <summary>
    /// Holds the handles to the native getters and the constructor, resolved once in the static
    /// constructor and reused on every call.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_PlayerName_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_get_PlayerLevel_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_get_SaveFileName_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_get_WhenSavedLast_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_get_TotalPlayedTime_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_get_StageName_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_get_CheckPointName_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_get_StageTexture_Public_get_Sprite_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_String_String_String_String_String_String_Sprite_0;

    /// <summary>
    /// Reads the string pointer stored at the object's base address plus the field offset, skipping
    /// the native getter. The offset is looked up on every access rather than cached.
    /// </summary>
    public unsafe string _PlayerName_k__BackingField
    {
        get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__PlayerName_k__BackingField)));
        // Writes through the garbage collector's write barrier, not by plain assignment, so the
        // collector records the new string reference stored inside the object.
        set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__PlayerName_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
    }

    /// <summary>
    /// Same direct read and barrier write as the PlayerName backing field, using the PlayerLevel
    /// field handle.
    /// </summary>
    public unsafe string _PlayerLevel_k__BackingField
    {
        get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__PlayerLevel_k__BackingField)));
        set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__PlayerLevel_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
    }

    /// <summary>
    /// Same direct read and barrier write as the PlayerName backing field, using the SaveFileName
    /// field handle.
    /// </summary>
    public unsafe string _SaveFileName_k__BackingField
    {
        get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__SaveFileName_k__BackingField)));
        set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__SaveFileName_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
    }

    /// <summary>
    /// Same direct read and barrier write as the PlayerName backing field, using the WhenSavedLast
    /// field handle.
    /// </summary>
    public unsafe string _WhenSavedLast_k__BackingField
    {
        get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__WhenSavedLast_k__BackingField)));
        set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__WhenSavedLast_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
    }

    /// <summary>
    /// Same direct read and barrier write as the PlayerName backing field, using the
    /// TotalPlayedTime field handle.
    /// </summary>
    public unsafe string _TotalPlayedTime_k__BackingField
    {
        get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__TotalPlayedTime_k__BackingField)));
        set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__TotalPlayedTime_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
    }

    /// <summary>
    /// Same direct read and barrier write as the PlayerName backing field, using the StageName
    /// field handle.
    /// </summary>
    public unsafe string _StageName_k__BackingField
    {
        get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__StageName_k__BackingField)));
        set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__StageName_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
    }

    /// <summary>
    /// Same direct read and barrier write as the PlayerName backing field, using the CheckPointName
    /// field handle.
    /// </summary>
    public unsafe string _CheckPointName_k__BackingField
    {
        get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__CheckPointName_k__BackingField)));
        set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__CheckPointName_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
    }

    /// <summary>
    /// Reads and writes the sprite reference in place; a stored zero pointer reads back as null,
    /// matching the StageTexture getter.
    /// </summary>
    public unsafe Sprite _StageTexture_k__BackingField
    {
        get { IntPtr pointer = *(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__StageTexture_k__BackingField)); return pointer == IntPtr.Zero ? null : new Sprite(pointer); }
        // Stores the sprite's native pointer, not a copy of the sprite, through the write barrier
        // so the collector tracks the reference.
        set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(LoadSlotViewModel.NativeFieldInfoPtr__StageTexture_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Runs in a fixed order: the class pointer is resolved and the native class initialized before
    /// any field or method lookup, because every lookup below takes that class pointer as input.
    /// </summary>
    static LoadSlotViewModel()
    {
        // Finds the native class by assembly file, namespace and class name; renaming the managed
        // class changes nameof and breaks this lookup.
        Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Save.InterfaceAdapters.dll", "ST.Save.InterfaceAdapters.Presenters.ViewModel", nameof (LoadSlotViewModel));
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr);
        // Fields are found by their exact native backing-field names, including the angle
        // brackets, which managed identifiers cannot contain.
        LoadSlotViewModel.NativeFieldInfoPtr__PlayerName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, "<PlayerName>k__BackingField");
        LoadSlotViewModel.NativeFieldInfoPtr__PlayerLevel_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, "<PlayerLevel>k__BackingField");
        LoadSlotViewModel.NativeFieldInfoPtr__SaveFileName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, "<SaveFileName>k__BackingField");
        LoadSlotViewModel.NativeFieldInfoPtr__WhenSavedLast_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, "<WhenSavedLast>k__BackingField");
        LoadSlotViewModel.NativeFieldInfoPtr__TotalPlayedTime_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, "<TotalPlayedTime>k__BackingField");
        LoadSlotViewModel.NativeFieldInfoPtr__StageName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, "<StageName>k__BackingField");
        LoadSlotViewModel.NativeFieldInfoPtr__CheckPointName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, "<CheckPointName>k__BackingField");
        LoadSlotViewModel.NativeFieldInfoPtr__StageTexture_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, "<StageTexture>k__BackingField");
        // Methods are found by numeric token rather than by name; each of the nine members uses
        // its own consecutive token, and they must stay paired with the handle fields they fill.
        LoadSlotViewModel.NativeMethodInfoPtr_get_PlayerName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663308);
        LoadSlotViewModel.NativeMethodInfoPtr_get_PlayerLevel_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663309);
        LoadSlotViewModel.NativeMethodInfoPtr_get_SaveFileName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663310);
        LoadSlotViewModel.NativeMethodInfoPtr_get_WhenSavedLast_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663311);
        LoadSlotViewModel.NativeMethodInfoPtr_get_TotalPlayedTime_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663312);
        LoadSlotViewModel.NativeMethodInfoPtr_get_StageName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663313);
        LoadSlotViewModel.NativeMethodInfoPtr_get_CheckPointName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663314);
        LoadSlotViewModel.NativeMethodInfoPtr_get_StageTexture_Public_get_Sprite_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663315);
        LoadSlotViewModel.NativeMethodInfoPtr__ctor_Public_Void_String_String_String_String_String_String_String_Sprite_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadSlotViewModel>.NativeClassPtr, 100663316);
    }
}
