/*
 * Checks that the host bindings CLRBindingUtils.Initialize registers into an ILRuntime AppDomain
 * cover a fixed list of host types, and that they give the same results as the real members. Each
 * test builds its arguments and runs a member through the domain with Call, or reads and writes a
 * field by the index from Field. It then compares against a direct call on the same inputs, so no
 * test depends on the arithmetic of the member itself. Value-type owners are passed as boxed
 * objects, which shows whether a binding writes into the box or only into a copy.
 * ScriptStateMachine is loaded from this same assembly as script code to reach the cross-binding
 * adaptor path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using DG.Tweening;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.CLRBinding;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using LitJson;
using Model;
using SuperScrollView;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace Game.Tests
{
    /// <summary>A script's state machine, run from a copy of this assembly loaded as a script.</summary>
    public class ScriptStateMachine : System.Runtime.CompilerServices.IAsyncStateMachine
    {
        /// <summary>
        /// Assigned by reflection on the script type's CLR form before MoveNext runs, so the test
        /// and the script instance share one list.
        /// </summary>
        public List<object> Sink;

        /// <summary>
        /// The "moved" entry is what the Start test looks for to prove the adaptor forwarded
        /// MoveNext to this instance.
        /// </summary>
        public void MoveNext() => Sink.Add("moved");

        public void SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
        {
        }
    }

    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own AppDomain with freshly
    /// registered bindings.
    /// </summary>
    public class BindingTests
    {
        private readonly AppDomain app = new AppDomain();

        public BindingTests()
        {
            // The initialize-on-load methods of the assembly holding Init run before the bindings
            // are registered into the domain.
            EngineLoop.RunInitializeOnLoadMethods(typeof(Init).Assembly, RuntimeInitializeLoadType.BeforeSceneLoad);
            CLRBindingUtils.Initialize(app);
        }

        /// <summary>
        /// The redirect assertion comes before the invoke, so a member with no binding fails with
        /// its name instead of being checked only through its result.
        /// </summary>
        private object Call(MethodBase method, object instance, params object[] args)
        {
            Assert.True(app.RedirectMap.ContainsKey(method), $"{method} is not redirected");
            return app.Invoke(new CLRMethod(method), instance, args);
        }

        /// <summary>
        /// Returns the CLRType that owns the field and, through index, the slot that GetFieldValue
        /// and SetFieldValue take. Tests that need two fields of one type call this twice and keep
        /// only one returned type.
        /// </summary>
        private CLRType Field(Type owner, string name, out int index)
        {
            FieldInfo field = owner.GetField(name);
            Assert.True(app.FieldGetterMap.ContainsKey(field), $"{owner}.{name} is not bound");
            CLRType type = (CLRType)app.GetType(owner);
            index = type.GetFieldIndex(field);
            return type;
        }

        [Fact]
        public void InitializeRegistersEveryListedHostType()
        {
            // Every type here must own at least one redirected method or one bound field; nested
            // and closed generic types count separately from their open or outer forms.
            Type[] hosts =
            {
                typeof(Exception), typeof(Enumerable), typeof(JsonData), typeof(XTask<ILTypeInstance>), typeof(XTask<int>),
                typeof(Dictionary<int, int>.KeyCollection), typeof(Dictionary<int, int>.KeyCollection.Enumerator), typeof(DateTime),
                typeof(XTask<List<int>>), typeof(Dictionary<int, long>), typeof(Dictionary<int, List<GameObject>>),
                typeof(Dictionary<int, long>.ValueCollection), typeof(Dictionary<int, long>.ValueCollection.Enumerator), typeof(double),
                typeof(TweenSettingsExtensions), typeof(Process), typeof(AsyncXTaskMethodBuilder<Vector3>), typeof(List<short>),
                typeof(List<decimal>.Enumerator), typeof(XTask<long>), typeof(XTask<List<double>>), typeof(XTask<List<ILTypeInstance>>),
                typeof(EventArgs), typeof(LoopGridViewSettingParam), typeof(CombineInstance), typeof(LightBakingOutput),
                typeof(ItemPrefabConfData), typeof(ItemSizeGroup), typeof(Material), typeof(PlayerPrefs), typeof(RaycastCommand),
                typeof(UIVertex), typeof(DefaultControls.Resources),
            };
            foreach (Type host in hosts)
            {
                Assert.True(app.RedirectMap.Keys.Any(m => m.DeclaringType == host) || app.FieldGetterMap.Keys.Any(f => f.DeclaringType == host), $"{host} has no binding");
            }
            // A domain that never went through Initialize has empty maps, so the redirects checked
            // above come from Initialize and not from the AppDomain constructor.
            AppDomain unbound = new AppDomain();
            Assert.Empty(unbound.RedirectMap);
            Assert.Empty(unbound.FieldGetterMap);
        }

        [Fact]
        public void TweenOnCompleteAndInsertRunThroughTheirGenericAndFloatBindings()
        {
            // OnComplete is generic, so it is closed over Sequence; Call then needs that closed
            // method itself to be a key of RedirectMap.
            MethodInfo onComplete = typeof(TweenSettingsExtensions).GetMethod("OnComplete").MakeGenericMethod(typeof(Sequence));
            Sequence sequence = new Sequence();
            TweenCallback callback = () => { };
            // The binding must return the same sequence it was given and store the callback on it.
            Assert.Same(sequence, Call(onComplete, null, sequence, callback));
            Assert.Same(callback, sequence.onComplete);

            MethodInfo insert = typeof(TweenSettingsExtensions).GetMethod("Insert");
            // The expected sequence gets the same Insert call directly, so only the resulting
            // durations are compared and the test never encodes how Insert changes the duration.
            Sequence expected = new Sequence().Insert(0.75f, new Sequence { duration = 2f });
            // The float position travels boxed inside the argument array.
            Assert.Same(sequence, Call(insert, null, sequence, 0.75f, new Sequence { duration = 2f }));
            Assert.Equal(expected.duration, sequence.duration);
        }

        [Fact]
        public void DictionaryOfLongsIsBuiltFilledAndEnumeratedThroughItsBindings()
        {
            Type dictionaryType = typeof(Dictionary<int, long>);
            Type enumeratorType = typeof(Dictionary<int, long>.ValueCollection.Enumerator);
            Dictionary<int, long> dictionary = (Dictionary<int, long>)Call(dictionaryType.GetConstructor(Type.EmptyTypes), null);
            // 5000000000 is above int.MaxValue (2147483647), so it survives only if the binding
            // keeps all 64 bits of the long; -7 through the indexer setter checks the sign.
            Call(dictionaryType.GetMethod("Add"), dictionary, 1, 5000000000L);
            Call(dictionaryType.GetMethod("set_Item"), dictionary, 2, -7L);
            Assert.Equal(new Dictionary<int, long> { [1] = 5000000000L, [2] = -7L }, dictionary);

            object values = Call(dictionaryType.GetMethod("get_Values"), dictionary);
            object enumerator = Call(typeof(Dictionary<int, long>.ValueCollection).GetMethod("GetEnumerator"), values);
            List<long> seen = new List<long>();
            // The cap of three ends the loop even if MoveNext never returns false; with two
            // entries a correct enumerator stops after two values. The enumerator is a boxed
            // struct, so each call has to advance that same box.
            while (seen.Count < 3 && (bool)Call(enumeratorType.GetMethod("MoveNext"), enumerator))
            {
                seen.Add((long)Call(enumeratorType.GetMethod("get_Current"), enumerator));
            }
            // Comparing against dictionary.Values checks the order of the values as well as their
            // contents.
            Assert.Equal(dictionary.Values, seen);
        }

        [Fact]
        public void JsonDataIndexerAndIntConversionMatchTheRealMembers()
        {
            JsonData data = JsonMapper.ToObject("{\"a\": 5, \"b\": \"x\"}");
            // The parameter types are given because JsonData has more than one get_Item; the
            // string overload is the one that reads key "a".
            JsonData item = (JsonData)Call(typeof(JsonData).GetMethod("get_Item", new[] { typeof(string) }), data, "a");
            // The indexer must hand back the stored node itself, not a new JsonData holding the
            // same value.
            Assert.Same(data["a"], item);
            // JsonData declares several explicit conversions; this picks the single one from
            // JsonData to int.
            MethodInfo toInt = typeof(JsonData).GetMethods().Single(m => m.Name == "op_Explicit" && m.ReturnType == typeof(int) && m.GetParameters()[0].ParameterType == typeof(JsonData));
            Assert.Equal((int)data["a"], Call(toInt, null, item));
        }

        [Fact]
        public void BuilderCreatedThroughItsBindingGivesItsTask()
        {
            Type builderType = typeof(AsyncXTaskMethodBuilder<Vector3>);
            // Create is static, so it takes no instance; the builder comes back boxed.
            object builder = Call(builderType.GetMethod("Create"), null);
            XTask<Vector3> task = (XTask<Vector3>)Call(builderType.GetMethod("get_Task"), builder);
            Assert.NotNull(task.Source);
            // The task read through the binding must equal the task the builder reports when it is
            // cast back and read directly.
            Assert.Equal(((AsyncXTaskMethodBuilder<Vector3>)builder).Task, task);
        }

        [Fact]
        public void BuilderStartRunsAScriptStateMachineThroughItsAdaptor()
        {
            // Loads this test assembly into the interpreter, so ScriptStateMachine exists there as
            // a script type as well as a host type.
            using (System.IO.FileStream dll = System.IO.File.OpenRead(typeof(ScriptStateMachine).Assembly.Location))
            {
                app.LoadAssembly(dll);
            }
            // Without this adaptor, a script type that implements IAsyncStateMachine could not be
            // handed to the host's generic Start.
            app.RegisterCrossBindingAdaptor(new IAsyncStateMachineClassInheritanceAdaptor());
            ILType script = (ILType)app.GetType(typeof(ScriptStateMachine).FullName);
            List<object> sink = new List<object>();
            // TypeForCLR is the host-side type of the script class; its instance gets the shared
            // sink by reflection and is then wrapped as the ILTypeInstance the binding receives.
            object native = Activator.CreateInstance(script.TypeForCLR);
            script.TypeForCLR.GetField("Sink").SetValue(native, sink);
            ILTypeInstance instance = new ILTypeInstance(script, native);

            // Start is closed over the adaptor type, the type under which host code sees an
            // interpreted state machine.
            MethodInfo start = typeof(AsyncXTaskMethodBuilder<Vector3>).GetMethod("Start").MakeGenericMethod(typeof(IAsyncStateMachineClassInheritanceAdaptor.IAsyncStateMachineAdaptor));
            // The array is kept so that after the call it can show that the binding replaced the
            // script instance with its adaptor in place.
            object[] args = { instance };
            Call(start, AsyncXTaskMethodBuilder<Vector3>.Create(), args);
            Assert.Equal(new object[] { "moved" }, sink);
            // The adaptor left in the argument slot must wrap the very instance that was passed
            // in.
            Assert.Same(instance, ((CrossBindingAdaptorType)args[0]).ILInstance);
        }

        [Fact]
        public void XTaskGetAwaiterOnABoxedTaskGivesItsSource()
        {
            XTaskCompletionSource<int> source = new XTaskCompletionSource<int>();
            object task = new XTask<int>(source);
            // The task is boxed, and the awaiter through the binding must be the same object
            // GetAwaiter gives directly.
            Assert.Same(((XTask<int>)task).GetAwaiter(), Call(typeof(XTask<int>).GetMethod("GetAwaiter"), task));
            // GetAwaiter returns the task's completion source, so it matches the source the task
            // was built with.
            Assert.Same(source, ((XTask<int>)task).Source);
        }

        [Fact]
        public void ItemPrefabConfDataFloatFieldIsWrittenAndReadThroughItsFieldBinding()
        {
            // The constructor runs through its binding with a null instance, as every constructor
            // call here does.
            ItemPrefabConfData data = (ItemPrefabConfData)Call(typeof(ItemPrefabConfData).GetConstructor(Type.EmptyTypes), null);
            CLRType type = Field(typeof(ItemPrefabConfData), "mPadding", out int padding);
            object owner = data;
            // SetFieldValue takes the owner by ref so that a value-type owner can be written back;
            // this owner is a class, so the object itself changes.
            type.SetFieldValue(padding, ref owner, 4.5f);
            Assert.Equal(4.5f, data.mPadding);
            Assert.Equal(data.mPadding, type.GetFieldValue(padding, data));
        }

        [Fact]
        public void ItemSizeGroupPositionsFollowASizeSetThroughItsBindings()
        {
            Type groupType = typeof(ItemSizeGroup);
            // Built through the binding with 3 and 10f; expected gets the same constructor and
            // SetItemSize directly, so both groups should agree on every position query.
            ItemSizeGroup group = (ItemSizeGroup)Call(groupType.GetConstructor(new[] { typeof(int), typeof(float) }), null, 3, 10f);
            ItemSizeGroup expected = new ItemSizeGroup(3, 10f);
            expected.SetItemSize(2, 25f);
            Call(groupType.GetMethod("SetItemSize"), group, 2, 25f);
            Assert.Equal(expected.mGroupIndex, group.mGroupIndex);
            Assert.Equal(expected.GetItemStartPos(3), Call(groupType.GetMethod("GetItemStartPos"), group, 3));
            // 35f is a position past the start of the resized item, so the lookup depends on
            // SetItemSize having taken effect.
            Assert.Equal(expected.GetItemIndexByPos(35f), Call(groupType.GetMethod("GetItemIndexByPos"), group, 35f));
        }

        [Fact]
        public void LoopGridViewSettingParamEnumAndIntFieldsAreWrittenThroughTheirBindings()
        {
            LoopGridViewSettingParam param = (LoopGridViewSettingParam)Call(typeof(LoopGridViewSettingParam).GetConstructor(Type.EmptyTypes), null);
            object owner = param;
            CLRType type = Field(typeof(LoopGridViewSettingParam), "mGridFixedType", out int fixedType);
            Field(typeof(LoopGridViewSettingParam), "mFixedRowOrColumnCount", out int count);
            // The enum value goes in boxed as GridFixedType and has to land in the field with that
            // enum type.
            type.SetFieldValue(fixedType, ref owner, GridFixedType.RowCountFixed);
            type.SetFieldValue(count, ref owner, 4);
            Assert.Equal(GridFixedType.RowCountFixed, param.mGridFixedType);
            Assert.Equal(param.mFixedRowOrColumnCount, type.GetFieldValue(count, param));
            Assert.Equal(4, param.mFixedRowOrColumnCount);
        }

        [Fact]
        public void DecimalListEnumeratorAdvancesInItsBox()
        {
            List<decimal> list = new List<decimal> { 1.5m, 2.25m };
            List<decimal>.Enumerator expected = list.GetEnumerator();
            expected.MoveNext();
            expected.MoveNext();
            // Assigning the struct enumerator to object boxes it; both MoveNext calls must advance
            // this one box. If they advanced copies, Current would not reach the second element,
            // 2.25m, that expected holds after its two direct steps.
            object enumerator = list.GetEnumerator();
            MethodInfo moveNext = typeof(List<decimal>.Enumerator).GetMethod("MoveNext");
            Assert.True((bool)Call(moveNext, enumerator));
            Assert.True((bool)Call(moveNext, enumerator));
            Assert.Equal(expected.Current, Call(typeof(List<decimal>.Enumerator).GetMethod("get_Current"), enumerator));
        }

        [Fact]
        public void ShortListIsFilledAndSearchedThroughItsBindings()
        {
            Type listType = typeof(List<short>);
            List<short> list = (List<short>)Call(listType.GetConstructor(Type.EmptyTypes), null);
            // 300 is repeated, so IndexOf(300, 1), which starts at index 1, finds index 2 rather
            // than 0; -5 checks the sign of the shorts.
            List<short> expected = new List<short> { 300, -5, 300 };
            foreach (short item in expected)
            {
                Call(listType.GetMethod("Add"), list, item);
            }
            Assert.Equal(expected, list);
            // The cast is needed because a bare 300 would box as int rather than short.
            Assert.Equal(expected.IndexOf(300, 1), Call(listType.GetMethod("IndexOf", new[] { typeof(short), typeof(int) }), list, (short)300, 1));
            Assert.Equal(expected[1], Call(listType.GetMethod("get_Item"), list, 1));
        }

        [Fact]
        public void DateTimeAddDaysTakesItsDoubleInline()
        {
            // The date is boxed, and AddDays returns a new value; the second assertion shows the
            // boxed original is left unchanged.
            object date = new DateTime(2024, 2, 28, 12, 0, 0);
            Assert.Equal(((DateTime)date).AddDays(1.5), Call(typeof(DateTime).GetMethod("AddDays"), date, 1.5));
            Assert.Equal(new DateTime(2024, 2, 28, 12, 0, 0), date);
        }

        [Fact]
        public void GetCurrentProcessIsTheRunningProcess()
        {
            // Both process handles are disposed; only their ids are compared, since the two
            // objects differ.
            using (Process expected = Process.GetCurrentProcess())
            using (Process current = (Process)Call(typeof(Process).GetMethod("GetCurrentProcess"), null))
            {
                Assert.Equal(expected.Id, current.Id);
            }
        }

        [Fact]
        public void DoubleToStringWithFormatMatchesTheRealCall()
        {
            // The double receiver is boxed as the instance argument, and the string overload of
            // ToString is picked by its parameter types.
            Assert.Equal(1234.5678.ToString("F2"), Call(typeof(double).GetMethod("ToString", new[] { typeof(string) }), 1234.5678, "F2"));
        }

        [Fact]
        public void EventArgsEmptyIsReadThroughItsStaticFieldBinding()
        {
            CLRType type = Field(typeof(EventArgs), "Empty", out int empty);
            // A static field takes null as its owner.
            Assert.Same(EventArgs.Empty, type.GetFieldValue(empty, null));
        }

        [Fact]
        public void ExceptionBuiltThroughItsBindingHasItsMessageAndData()
        {
            Exception exception = (Exception)Call(typeof(Exception).GetConstructor(new[] { typeof(string) }), null, "boom");
            Assert.Equal(new Exception("boom").Message, exception.Message);
            // Data must return the same dictionary the exception itself holds, not a new one.
            Assert.Same(exception.Data, Call(typeof(Exception).GetMethod("get_Data"), exception));
        }

        [Fact]
        public void EnumerableConcatKeepsTheArgumentOrder()
        {
            KeyValuePair<int, GameObject>[] first = { new KeyValuePair<int, GameObject>(1, new GameObject("a")) };
            KeyValuePair<int, GameObject>[] second = { new KeyValuePair<int, GameObject>(2, new GameObject("b")) };
            // Taking the method from a delegate gives the exact Concat closed over
            // KeyValuePair<int, GameObject> without searching the overloads; first.Concat(second)
            // then fixes the expected order.
            MethodInfo concat = new Func<IEnumerable<KeyValuePair<int, GameObject>>, IEnumerable<KeyValuePair<int, GameObject>>, IEnumerable<KeyValuePair<int, GameObject>>>(Enumerable.Concat).Method;
            Assert.Equal(first.Concat(second), (IEnumerable<KeyValuePair<int, GameObject>>)Call(concat, null, first, second));
        }

        [Fact]
        public void CombineInstanceSettersWriteBackIntoTheBoxAndCloneCopiesIt()
        {
            object instance = new CombineInstance();
            // Only m00 and m33 are set; every other entry stays zero.
            Matrix4x4 matrix = new Matrix4x4 { m00 = 2f, m33 = 1f };
            // CombineInstance is a struct held in a box, so both setters have to write into that
            // box for the equality below to hold.
            Call(typeof(CombineInstance).GetMethod("set_subMeshIndex"), instance, 3);
            Call(typeof(CombineInstance).GetMethod("set_transform"), instance, matrix);
            Assert.Equal(new CombineInstance { subMeshIndex = 3, transform = matrix }, instance);
            Assert.Equal(((CombineInstance)instance).subMeshIndex, Call(typeof(CombineInstance).GetMethod("get_subMeshIndex"), instance));

            // The clone must be a separate box whose value equals the original.
            object clone = ((CLRType)app.GetType(typeof(CombineInstance))).PerformMemberwiseClone(instance);
            Assert.NotSame(instance, clone);
            Assert.Equal(instance, clone);
        }

        [Fact]
        public void LightBakingOutputFieldsAreWrittenIntoABoxedOwner()
        {
            object output = new LightBakingOutput();
            CLRType type = Field(typeof(LightBakingOutput), "isBaked", out int isBaked);
            Field(typeof(LightBakingOutput), "lightmapBakeType", out int bakeType);
            type.SetFieldValue(isBaked, ref output, true);
            // Each SetFieldValue writes back through the ref, so the second write starts from the
            // box the first one left.
            type.SetFieldValue(bakeType, ref output, LightmapBakeType.Mixed);
            Assert.Equal(new LightBakingOutput { isBaked = true, lightmapBakeType = LightmapBakeType.Mixed }, output);
            Assert.Equal(((LightBakingOutput)output).lightmapBakeType, type.GetFieldValue(bakeType, output));
        }

        [Fact]
        public void MaterialColorAndKeywordGoThroughTheirBindings()
        {
            Material material = new Material();
            Color color = new Color(0.25f, 0.5f, 0.75f, 1f);
            // The color round-trips through the setter binding, and the getter binding must return
            // what a direct read gives.
            Call(typeof(Material).GetMethod("set_color"), material, color);
            Assert.Equal(color, material.color);
            Assert.Equal(material.color, Call(typeof(Material).GetMethod("get_color"), material));
            Call(typeof(Material).GetMethod("EnableKeyword"), material, "_EMISSION");
            Assert.Equal(material.IsKeywordEnabled("_EMISSION"), Call(typeof(Material).GetMethod("IsKeywordEnabled"), material, "_EMISSION"));
        }

        [Fact]
        public void PlayerPrefsFloatIsSetAndReadThroughStaticBindings()
        {
            // A fresh Guid keeps the key from colliding with any stored preference, and the
            // finally block deletes it even when an assertion fails.
            string key = "BindingTests." + Guid.NewGuid();
            try
            {
                Call(typeof(PlayerPrefs).GetMethod("SetFloat"), null, key, 2.5f);
                // The default 1f is given, but the key was set to 2.5f, so both reads give 2.5f.
                Assert.Equal(PlayerPrefs.GetFloat(key, 1f), Call(typeof(PlayerPrefs).GetMethod("GetFloat", new[] { typeof(string), typeof(float) }), null, key, 1f));
                Assert.Equal(2.5f, PlayerPrefs.GetFloat(key));
            }
            finally
            {
                PlayerPrefs.DeleteKey(key);
            }
        }

        [Fact]
        public void RaycastCommandBuiltThroughItsBindingTakesANewDistance()
        {
            Type commandType = typeof(RaycastCommand);
            Vector3 from = new Vector3(1f, 2f, 3f);
            Vector3 direction = new Vector3(0f, 0f, 1f);
            // The five-argument constructor goes through its binding and must equal the same
            // command built directly.
            object command = Call(commandType.GetConstructor(new[] { typeof(Vector3), typeof(Vector3), typeof(float), typeof(int), typeof(int) }), null, from, direction, 7.5f, 3, 2);
            RaycastCommand expected = new RaycastCommand(from, direction, 7.5f, 3, 2);
            Assert.Equal(expected, command);
            expected.distance = 12.25f;
            // The setter must change the boxed command itself; the whole value is compared again
            // afterwards, so the other fields must stay as built.
            Call(commandType.GetMethod("set_distance"), command, 12.25f);
            Assert.Equal(expected.distance, Call(commandType.GetMethod("get_distance"), command));
            Assert.Equal(expected, command);
        }

        [Fact]
        public void UIVertexUvIsWrittenIntoABoxedOwner()
        {
            object vertex = new UIVertex();
            Vector2 uv = new Vector2(0.25f, 0.5f);
            CLRType type = Field(typeof(UIVertex), "uv0", out int uv0);
            // The uv is written into the boxed vertex; unboxing afterwards shows the write reached
            // the box.
            type.SetFieldValue(uv0, ref vertex, uv);
            Assert.Equal(uv, ((UIVertex)vertex).uv0);
            Assert.Equal(((UIVertex)vertex).uv0, type.GetFieldValue(uv0, vertex));
        }

        [Fact]
        public void DefaultControlsResourcesSpriteIsWrittenIntoABoxedOwner()
        {
            object resources = new DefaultControls.Resources();
            Sprite knob = new Sprite();
            CLRType type = Field(typeof(DefaultControls.Resources), "knob", out int index);
            // The sprite is a reference, so the assertions check the very same object is stored
            // and read back.
            type.SetFieldValue(index, ref resources, knob);
            Assert.Same(knob, ((DefaultControls.Resources)resources).knob);
            Assert.Same(((DefaultControls.Resources)resources).knob, type.GetFieldValue(index, resources));
        }
    }
}
