using System;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Entry point for the binding classes listed below. Each Register call installs direct call
    /// paths on one AppDomain, so script calls to the listed types skip reflection. A type missing
    /// from this list still works, but script calls to it go through reflection and run slower.
    /// </summary>
    internal class CLRBindings
    {

		/// <summary>
		/// Initialize the CLR binding, please invoke this AFTER CLR Redirection registration
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        static private void RegisterBindingAction()
        {
            // This does not register any bindings yet. It hands Initialize to CLRBindingUtils as a
            // callback, so the bindings are applied when an AppDomain passes through that utility.
            // The attribute makes Unity run this before the first scene loads, so the callback is
            // in place before any scene code starts an AppDomain.
            ILRuntime.Runtime.CLRBinding.CLRBindingUtils.RegisterBindingAction(Initialize);
        }

        /// <summary>
        /// Initialize the CLR binding, please invoke this AFTER CLR Redirection registration
        /// </summary>
        public static void Initialize(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
			// The summary above says this must run after CLR redirections are registered, so
			// calling Initialize directly from elsewhere has to keep that order. Each line handles
			// one host type, or one closed generic form of a type, and takes the same AppDomain.
			// Adding or removing a line only changes which calls use a direct path instead of
			// reflection.
			Model_Define_Binding.Register(app);
			// Script-defined classes all appear on the host side as ILTypeInstance. One binding
			// with ILTypeInstance as the type argument therefore serves every script type used in
			// that slot, such as a List of any script class.
			System_Collections_Generic_List_1_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int32_Binding.Register(app);
			Model_IdGenerater_Binding.Register(app);
			System_String_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding.Register(app);
			UnityEngine_UI_Text_Binding.Register(app);
			UnityEngine_GameObject_Binding.Register(app);
			UnityEngine_UI_Button_Binding.Register(app);
			Model_UIActionHelper_Binding.Register(app);
			System_Exception_Binding.Register(app);
			System_Action_Binding.Register(app);
			System_Type_Binding.Register(app);
			Model_UnOrderMultiMap_2_Type_ILTypeInstance_Binding.Register(app);
			System_Linq_Enumerable_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Type_List_1_ILTypeInstance_Binding.Register(app);
			// A nested Enumerator is a separate host type, so it needs its own binding next to its
			// collection. A foreach over the list in script code goes through this enumerator.
			// Without this line, that loop would fall back to reflection even though the list
			// itself is bound.
			System_Collections_Generic_List_1_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
			System_IDisposable_Binding.Register(app);
			System_Object_Binding.Register(app);
			UnityEngine_Object_Binding.Register(app);
			UnityEngine_Component_Binding.Register(app);
			Model_ClickTriggerListener_Binding.Register(app);
			Model_App_Binding.Register(app);
			Model_Entity_Binding.Register(app);
			Model_ResourceComponent_Binding.Register(app);
			Model_XVoid_Binding.Register(app);
			System_Collections_Generic_List_1_String_Binding.Register(app);
			Model_XCancellationToken_Binding.Register(app);
			// Async methods in scripts need a method builder for their return type. That is why
			// the builder, task and completion-source bindings appear together for each awaited
			// result type. A new awaited result type in scripts needs all three forms added to be
			// covered.
			Model_AsyncXVoidMethodBuilder_Binding.Register(app);
			Model_TimerComponent_Binding.Register(app);
			// XTask and XTaskCompletionSource are bound per result type. A closed generic with a
			// different type argument is a different host type and is not covered by the forms
			// listed here.
			Model_XTask_Binding.Register(app);
			Model_XTaskCompletionSource_Binding.Register(app);
			System_Collections_Generic_List_1_String_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Queue_1_String_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Sprite_Binding.Register(app);
			// This is the builder form for async script methods whose result is a script type. It
			// is shared by every such result type, in the same way as the ILTypeInstance
			// collections.
			Model_AsyncXTaskMethodBuilder_1_ILTypeInstance_Binding.Register(app);
			Model_HttpException_Binding.Register(app);
			Model_Pool_1_Dictionary_2_String_String_Binding.Register(app);
			Model_Configuration_Binding.Register(app);
			Model_AppBuildConfig_Binding.Register(app);
			Model_StringHelper_Binding.Register(app);
			Model_HttpComponent_Binding.Register(app);
			Model_XTask_1_HTTPResponse_Binding.Register(app);
			Model_XTaskCompletionSource_1_HTTPResponse_Binding.Register(app);
			BestHTTP_HTTPResponse_Binding.Register(app);
			LitJson_JsonData_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_String_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_List_1_String_Binding.Register(app);
			// A KeyCollection and its Enumerator are nested types with their own bindings. Looping
			// over Keys in script code uses both, so they are listed as a pair.
			System_Collections_Generic_Dictionary_2_String_List_1_String_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_List_1_String_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
			Model_GOHelper_Binding.Register(app);
			Model_VersionProject_Binding_Version_Binding.Register(app);
			Model_LocalStorage_Binding.Register(app);
			Model_XTask_1_ILTypeInstance_Binding.Register(app);
			Model_XTaskCompletionSource_1_ILTypeInstance_Binding.Register(app);
			Model_XTask_1_Boolean_Binding.Register(app);
			Model_XTaskCompletionSource_1_Boolean_Binding.Register(app);
			Model_XTask_1_Int32_Binding.Register(app);
			Model_XTaskCompletionSource_1_Int32_Binding.Register(app);
			System_Int64_Binding.Register(app);
			UnityEngine_UI_InputField_Binding.Register(app);
			Model_RandomHelper_Binding.Register(app);
			UnityEngine_Canvas_Binding.Register(app);
			UnityEngine_Transform_Binding.Register(app);
			UnityEngine_Vector3_Binding.Register(app);
			UnityEngine_Vector2_Binding.Register(app);
			UnityEngine_RectTransform_Binding.Register(app);
			System_Collections_Generic_List_1_Int32_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
			UnityEngine_UI_Toggle_Binding.Register(app);
			// Tuple bindings are keyed on the exact arity and element types. Here that is a pair
			// whose first element is a script type and whose second is an array of script types. A
			// tuple with a different shape is a different host type.
			System_ValueTuple_2_ILTypeInstance_ILTypeInstance_Array_Binding.Register(app);
			UnityEngine_UI_Slider_Binding.Register(app);
			UnityEngine_UI_Image_Binding.Register(app);
			// ValueCollection and its Enumerator are bound separately from the dictionary, for the
			// same reason as the key collections. Looping over Values in script code uses these
			// two types.
			System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			System_Int32_Binding.Register(app);
			System_Text_StringBuilder_Binding.Register(app);
			System_Collections_Generic_List_1_GameObject_Binding.Register(app);
			System_Collections_Generic_List_1_ValueTuple_2_ILTypeInstance_Int32_Binding.Register(app);
			System_Collections_Generic_List_1_ValueTuple_2_ILTypeInstance_Int32_Binding_Enumerator_Binding.Register(app);
			System_ValueTuple_2_ILTypeInstance_Int32_Binding.Register(app);
			UnityEngine_UI_Selectable_Binding.Register(app);
			System_Collections_Generic_List_1_Int64_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Boolean_Binding.Register(app);
			UnityEngine_Mathf_Binding.Register(app);
			System_Collections_Generic_List_1_Int32_Binding_Enumerator_Binding.Register(app);
			UnityEngine_UI_Graphic_Binding.Register(app);
			System_Boolean_Binding.Register(app);
			System_ValueTuple_3_Int32_ILTypeInstance_ILTypeInstance_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_Binding.Register(app);
			System_Collections_Generic_List_1_GameObject_Binding_Enumerator_Binding.Register(app);
			UnityEngine_UI_ScrollRect_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding.Register(app);
			System_Collections_Generic_List_1_Boolean_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
			Model_TimeHelper_Binding.Register(app);
			System_DateTime_Binding.Register(app);
			UnityEngine_Behaviour_Binding.Register(app);
			UnityEngine_Random_Binding.Register(app);
			System_IO_Path_Binding.Register(app);
			UnityEngine_Time_Binding.Register(app);
			Model_AnimationEvent_Binding.Register(app);
			Model_UObjActionHelper_Binding.Register(app);
			UnityEngine_Events_UnityEventBase_Binding.Register(app);
			SuperScrollView_LoopListView2_Binding.Register(app);
			UnityEngine_Events_UnityEvent_1_Boolean_Binding.Register(app);
			Model_XTask_1_List_1_Int32_Binding.Register(app);
			Model_XTaskCompletionSource_1_List_1_Int32_Binding.Register(app);
			System_ValueTuple_2_Int32_Int32_Binding.Register(app);
			Model_LongPressButton_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int64_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_GameObject_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int64_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int64_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			UnityEngine_Color_Binding.Register(app);
			System_Action_1_Int32_Binding.Register(app);
			System_ValueTuple_2_Int32_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int64_GameObject_Binding.Register(app);
			System_Double_Binding.Register(app);
			System_ValueTuple_3_Int32_Int32_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_List_1_Button_Binding.Register(app);
			System_Collections_Generic_List_1_Button_Binding_Enumerator_Binding.Register(app);
			// These are the tweening entry points and the extension classes that scripts call.
			// Extension methods are static members of these classes, so each extension class needs
			// its own binding.
			DG_Tweening_DOTween_Binding.Register(app);
			DG_Tweening_TweenSettingsExtensions_Binding.Register(app);
			DG_Tweening_DOTweenModuleUI_Binding.Register(app);
			DG_Tweening_Tween_Binding.Register(app);
			Model_StringJoiner_Binding.Register(app);
			UniClipboard_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_DateTime_String_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_DateTime_String_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_KeyValuePair_2_DateTime_String_Binding.Register(app);
			UnityEngine_UI_LayoutRebuilder_Binding.Register(app);
			UnityEngine_Application_Binding.Register(app);
			System_ValueTuple_3_ILTypeInstance_ILTypeInstance_Action_Binding.Register(app);
			System_Action_1_String_Binding.Register(app);
			System_TimeSpan_Binding.Register(app);
			System_Action_1_ILTypeInstance_Binding.Register(app);
			DG_Tweening_TweenExtensions_Binding.Register(app);
			System_Collections_Generic_List_1_Text_Binding.Register(app);
			System_Collections_Generic_Queue_1_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_List_1_RectTransform_Binding.Register(app);
			UnityEngine_Animator_Binding.Register(app);
			System_Diagnostics_Process_Binding.Register(app);
			System_Collections_IDictionary_Binding.Register(app);
			LitJson_JsonMapper_Binding.Register(app);
			Model_ByteHelper_Binding.Register(app);
			System_Single_Binding.Register(app);
			UnityEngine_ImageConversion_Binding.Register(app);
			UnityEngine_Texture2D_Binding.Register(app);
			UnityEngine_Texture_Binding.Register(app);
			UnityEngine_Rect_Binding.Register(app);
			UnityEngine_Sprite_Binding.Register(app);
			System_Action_2_Int32_Boolean_Binding.Register(app);
			System_Convert_Binding.Register(app);
			System_Char_Binding.Register(app);
			UnityEngine_Camera_Binding.Register(app);
			UnityEngine_SpriteRenderer_Binding.Register(app);
			UnityEngine_AnimatorStateInfo_Binding.Register(app);
			UnityEngine_Quaternion_Binding.Register(app);
			UnityEngine_RenderTexture_Binding.Register(app);
			UnityEngine_Graphics_Binding.Register(app);
			UnityEngine_ColorUtility_Binding.Register(app);
			System_Byte_Binding.Register(app);
			System_Collections_Generic_List_1_Single_Binding.Register(app);
			Model_UdidHelper_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Int32_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Int64_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_String_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Single_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Object_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Vector2_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Vector3_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Quaternion_Binding.Register(app);
			// Each builder form listed here lines up with an XTask and XTaskCompletionSource form
			// further down, one per result type. Keep the three in step when adding or removing a
			// result type.
			Model_AsyncXTaskMethodBuilder_1_AssetBundle_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Texture2D_Binding.Register(app);
			// This block pairs each primitive List form with its Enumerator, so that both indexing
			// and foreach over these lists skip reflection.
			System_Collections_Generic_List_1_Boolean_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_Byte_Binding.Register(app);
			System_Collections_Generic_List_1_Byte_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_SByte_Binding.Register(app);
			System_Collections_Generic_List_1_SByte_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_Int16_Binding.Register(app);
			System_Collections_Generic_List_1_Int16_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_UInt16_Binding.Register(app);
			System_Collections_Generic_List_1_UInt16_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_UInt32_Binding.Register(app);
			System_Collections_Generic_List_1_UInt32_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_Int64_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_UInt64_Binding.Register(app);
			System_Collections_Generic_List_1_UInt64_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_Single_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_Double_Binding.Register(app);
			System_Collections_Generic_List_1_Double_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_Decimal_Binding.Register(app);
			System_Collections_Generic_List_1_Decimal_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_Char_Binding.Register(app);
			System_Collections_Generic_List_1_Char_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_List_1_Object_Binding.Register(app);
			System_Collections_Generic_List_1_Object_Binding_Enumerator_Binding.Register(app);
			// This block binds the dictionary forms keyed by Int32 and String with values of
			// common engine types. Each comes with its key collection, value collection and
			// enumerator.
			System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_ILTypeInstance_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_ILTypeInstance_ILTypeInstance_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_ILTypeInstance_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_ILTypeInstance_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_GameObject_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_GameObject_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_GameObject_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_GameObject_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Component_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Component_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Component_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Component_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Component_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Component_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Component_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Component_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Object_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Object_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Object_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Object_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Object_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Object_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Object_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Object_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Transform_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Transform_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Transform_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Transform_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Transform_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Transform_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Transform_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Transform_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_RectTransform_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_RectTransform_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_RectTransform_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_RectTransform_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_RectTransform_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_RectTransform_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_RectTransform_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_RectTransform_Binding_Enumerator_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Double_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_List_1_Int32_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_List_1_Int64_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_List_1_Single_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_List_1_Double_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_List_1_String_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_List_1_Object_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_List_1_ILTypeInstance_Binding.Register(app);
			// Dictionary result types need their own builder form, one for each key and value
			// combination. This block mirrors the dictionary forms bound above.
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_String_ILTypeInstance_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_ILTypeInstance_ILTypeInstance_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_Int32_GameObject_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_String_GameObject_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_Int32_Component_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_String_Component_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_Int32_Object_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_String_Object_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_Int32_Transform_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Dictionary_2_String_Transform_Binding.Register(app);
			System_NotImplementedException_Binding.Register(app);
			Model_XTaskCompleted_Binding.Register(app);
			Model_XTask_1_Int64_Binding.Register(app);
			Model_XTaskCompletionSource_1_Int64_Binding.Register(app);
			Model_XTask_1_String_Binding.Register(app);
			Model_XTaskCompletionSource_1_String_Binding.Register(app);
			Model_XTask_1_Single_Binding.Register(app);
			Model_XTaskCompletionSource_1_Single_Binding.Register(app);
			Model_XTask_1_Object_Binding.Register(app);
			Model_XTaskCompletionSource_1_Object_Binding.Register(app);
			Model_XTask_1_Vector2_Binding.Register(app);
			Model_XTaskCompletionSource_1_Vector2_Binding.Register(app);
			Model_XTask_1_Vector3_Binding.Register(app);
			Model_XTaskCompletionSource_1_Vector3_Binding.Register(app);
			Model_XTask_1_Quaternion_Binding.Register(app);
			Model_XTaskCompletionSource_1_Quaternion_Binding.Register(app);
			Model_XTask_1_AssetBundle_Binding.Register(app);
			Model_XTaskCompletionSource_1_AssetBundle_Binding.Register(app);
			Model_XTask_1_Texture2D_Binding.Register(app);
			Model_XTaskCompletionSource_1_Texture2D_Binding.Register(app);
			Model_SoundComponent_Binding.Register(app);
			Model_XTask_1_Double_Binding.Register(app);
			Model_XTaskCompletionSource_1_Double_Binding.Register(app);
			Model_XTask_1_List_1_Int64_Binding.Register(app);
			Model_XTaskCompletionSource_1_List_1_Int64_Binding.Register(app);
			Model_XTask_1_List_1_Single_Binding.Register(app);
			Model_XTaskCompletionSource_1_List_1_Single_Binding.Register(app);
			Model_XTask_1_List_1_Double_Binding.Register(app);
			Model_XTaskCompletionSource_1_List_1_Double_Binding.Register(app);
			Model_XTask_1_List_1_String_Binding.Register(app);
			Model_XTaskCompletionSource_1_List_1_String_Binding.Register(app);
			Model_XTask_1_List_1_Object_Binding.Register(app);
			Model_XTaskCompletionSource_1_List_1_Object_Binding.Register(app);
			Model_XTask_1_List_1_ILTypeInstance_Binding.Register(app);
			Model_XTaskCompletionSource_1_List_1_ILTypeInstance_Binding.Register(app);
			Model_XTask_1_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
			Model_XTask_1_Dictionary_2_String_ILTypeInstance_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_String_ILTypeInstance_Binding.Register(app);
			Model_XTask_1_Dictionary_2_ILTypeInstance_ILTypeInstance_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_ILTypeInstance_ILTypeInstance_Binding.Register(app);
			Model_XTask_1_Dictionary_2_Int32_GameObject_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_Int32_GameObject_Binding.Register(app);
			Model_XTask_1_Dictionary_2_String_GameObject_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_String_GameObject_Binding.Register(app);
			Model_XTask_1_Dictionary_2_Int32_Component_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_Int32_Component_Binding.Register(app);
			Model_XTask_1_Dictionary_2_String_Component_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_String_Component_Binding.Register(app);
			Model_XTask_1_Dictionary_2_Int32_Object_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_Int32_Object_Binding.Register(app);
			Model_XTask_1_Dictionary_2_String_Object_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_String_Object_Binding.Register(app);
			Model_XTask_1_Dictionary_2_Int32_Transform_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_Int32_Transform_Binding.Register(app);
			Model_XTask_1_Dictionary_2_String_Transform_Binding.Register(app);
			Model_XTaskCompletionSource_1_Dictionary_2_String_Transform_Binding.Register(app);
			Model_Log_Binding.Register(app);
			DG_Tweening_ShortcutExtensions_Binding.Register(app);
			UnityEngine_Screen_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			// These bind the same generic forms as lines 302 and 303. They are separate classes,
			// so both sets are registered.
			Model_XTask_1_Object_Binding_t1.Register(app);
			Model_XTaskCompletionSource_1_Object_Binding_t1.Register(app);
			// Dictionaries keyed by Type hold script objects indexed by host Type. Their value
			// collection and enumerator are bound so that lookups and loops stay off reflection.
			System_Collections_Generic_Dictionary_2_Type_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Type_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Type_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			// MemberInfo and Activator are reflection types themselves. Binding them makes the
			// calls to them direct, but the work those calls do is unchanged.
			System_Reflection_MemberInfo_Binding.Register(app);
			System_Activator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Type_List_1_Object_Binding.Register(app);
			Model_UnOrderMultiMapSet_2_Type_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_HashSet_1_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_HashSet_1_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Queue_1_Int64_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int64_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_List_1_Type_Binding.Register(app);
			Model_Hotfix_Binding.Register(app);
			System_Collections_Generic_List_1_Type_Binding_Enumerator_Binding.Register(app);
			UnityEngine_LayerMask_Binding.Register(app);
			Model_ComponentView_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Type_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_KeyValuePair_2_Type_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Dictionary_2_Int32_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_Int32_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Single_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_ILTypeInstance_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_List_1_ILTypeInstance_Binding.Register(app);
			System_Collections_Generic_List_1_List_1_ILTypeInstance_Binding.Register(app);
			// The value type here is an Int32 array, which is a different host type from List of
			// Int32. It needs this binding of its own.
			System_Collections_Generic_Dictionary_2_Int32_Int32_Array_Binding.Register(app);
			System_Array_Binding.Register(app);
			Model_ADComponent_Binding.Register(app);
			System_Text_RegularExpressions_Regex_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_AudioClip_Binding.Register(app);
			System_Collections_Generic_Queue_1_ILTypeInstance_Binding_Enumerator_Binding.Register(app);
			System_Random_Binding.Register(app);
			System_BitConverter_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_ILTypeInstance_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_ILTypeInstance_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
			// Interface forms are bound separately from their concrete classes. A call made
			// through IDictionary, IList or ICollection in script code resolves against the
			// interface type, not against the class behind it.
			System_Collections_Generic_IDictionary_2_String_ILTypeInstance_Binding.Register(app);
			System_ApplicationException_Binding.Register(app);
			System_Collections_Generic_Stack_1_ILTypeInstance_Binding.Register(app);
			System_Action_1_Single_Binding.Register(app);
			System_Collections_Generic_IList_1_ILTypeInstance_Binding.Register(app);
			System_Func_1_Boolean_Binding.Register(app);
			System_Collections_Generic_ICollection_1_ILTypeInstance_Binding.Register(app);
			// Both the interface and the concrete dictionary of Action of EventArgs are
			// registered, together with EventArgs and the delegate type. Each is a distinct host
			// type that script code may call through.
			System_Collections_Generic_IDictionary_2_String_Action_1_EventArgs_Binding.Register(app);
			System_EventArgs_Binding.Register(app);
			System_Action_1_EventArgs_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Action_1_EventArgs_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_Int32_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_KeyValuePair_2_Int32_List_1_Int32_Binding.Register(app);
			System_Collections_Generic_HashSet_1_GameObject_Binding.Register(app);
			System_Collections_Generic_HashSet_1_GameObject_Binding_Enumerator_Binding.Register(app);
			// Nested generic values need their own bindings at each level: the outer dictionary,
			// its value collection and enumerator, and the inner Queue and its enumerator. Binding
			// only the outer type would leave loops over the inner queues on reflection.
			System_Collections_Generic_Dictionary_2_Int32_Queue_1_GameObject_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Queue_1_GameObject_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Queue_1_GameObject_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Queue_1_GameObject_Binding.Register(app);
			System_Collections_Generic_Queue_1_GameObject_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_GameObject_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			System_ArgumentException_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Queue_1_GameObject_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Queue_1_GameObject_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_Queue_1_GameObject_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_String_GameObject_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
        }

		/// <summary>
		/// Release the CLR binding, please invoke this BEFORE ILRuntime Appdomain destroy
		/// </summary>
		public static void Shutdown(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
        }
    }
}
