/*
 * Connects host-type bindings to an ILRuntime AppDomain. A Unity callback that runs before the
 * first scene loads passes Initialize to CLRBindingUtils. Initialize then calls Register on each
 * binding class with the AppDomain it receives.
 */
using System;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    internal class CLRBindings
    {

		/// <summary>
		/// Initialize the CLR binding, please invoke this AFTER CLR Redirection registration
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        static private void RegisterBindingAction()
        {
            // Initialize is passed as a delegate and is not invoked here. This method has no
            // AppDomain to supply, so Initialize runs only if CLRBindingUtils later calls it with
            // one.
            ILRuntime.Runtime.CLRBinding.CLRBindingUtils.RegisterBindingAction(Initialize);
        }

        /// <summary>
        /// Initialize the CLR binding, please invoke this AFTER CLR Redirection registration
        /// </summary>
        public static void Initialize(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
			// Every Register call receives the same app instance. Supporting another host type
			// means adding one more Register line to this sequence.
			System_Exception_Binding.Register(app);
			System_Linq_Enumerable_Binding.Register(app);
			LitJson_JsonData_Binding.Register(app);
			Model_XTask_1_ILTypeInstance_Binding.Register(app);
			Model_XTask_1_Int32_Binding.Register(app);
			// Nested types such as a Dictionary's KeyCollection and that collection's Enumerator
			// are separate types, so each is registered on its own line.
			System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding_Enumerator_Binding.Register(app);
			System_DateTime_Binding.Register(app);
			Model_XTask_1_List_1_Int32_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int64_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_List_1_GameObject_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int64_Binding_ValueCollection_Binding.Register(app);
			System_Collections_Generic_Dictionary_2_Int32_Int64_Binding_ValueCollection_Binding_Enumerator_Binding.Register(app);
			System_Double_Binding.Register(app);
			DG_Tweening_TweenSettingsExtensions_Binding.Register(app);
			System_Diagnostics_Process_Binding.Register(app);
			Model_AsyncXTaskMethodBuilder_1_Vector3_Binding.Register(app);
			System_Collections_Generic_List_1_Int16_Binding.Register(app);
			System_Collections_Generic_List_1_Decimal_Binding_Enumerator_Binding.Register(app);
			Model_XTask_1_Int64_Binding.Register(app);
			Model_XTask_1_List_1_Double_Binding.Register(app);
			Model_XTask_1_List_1_ILTypeInstance_Binding.Register(app);
			// EventArgs is a distinct host type that script code may call through.
			System_EventArgs_Binding.Register(app);
			SuperScrollView_LoopGridViewSettingParam_Binding.Register(app);
			UnityEngine_CombineInstance_Binding.Register(app);
			UnityEngine_LightBakingOutput_Binding.Register(app);
			SuperScrollView_ItemPrefabConfData_Binding.Register(app);
			SuperScrollView_ItemSizeGroup_Binding.Register(app);
			UnityEngine_Material_Binding.Register(app);
			UnityEngine_PlayerPrefs_Binding.Register(app);
			UnityEngine_RaycastCommand_Binding.Register(app);
			UnityEngine_UIVertex_Binding.Register(app);
			UnityEngine_UI_DefaultControls_Binding_Resources_Binding.Register(app);
        }

		/// <summary>
		/// Release the CLR binding, please invoke this BEFORE ILRuntime Appdomain destroy
		/// </summary>
		public static void Shutdown(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
        }
    }
}
