/*
 * Lets interpreted code call `List<short>` methods and its parameterless constructor directly on
 * the host runtime instead of through reflection. `Register` looks up each overload by name and
 * exact parameter types and binds it to a handler. When the interpreter calls one of those
 * methods, it passes the stack pointer just above the arguments, with the list instance below
 * them. Each handler first reads plain integer arguments in place, then pops object arguments and
 * the list, calls the real method, and writes any result over the instance slot. It returns the
 * new stack top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
	internal unsafe class System_Collections_Generic_List_1_Int16_Binding
	{
		/// <summary>
		/// DeclaredOnly limits lookups to members declared on `List&lt;short&gt;` itself, so each
		/// name and parameter list must match a method of that class, not an inherited one.
		/// </summary>
		private const BindingFlags Flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		/// <summary>
		/// Must run before interpreted code makes these calls, or the calls are not redirected;
		/// `Reverse`, `IndexOf`, `LastIndexOf` and `FindIndex` appear more than once because each
		/// overload is bound separately by its parameter types.
		/// </summary>
		public static void Register(AppDomain app)
		{
			Type type = typeof(List<short>);

			Redirect(app, type, "set_Item", new[] { typeof(int), typeof(short) }, set_Item_0);
			Redirect(app, type, "get_Item", new[] { typeof(int) }, get_Item_1);
			Redirect(app, type, "Add", new[] { typeof(short) }, Add_2);
			Redirect(app, type, "Remove", new[] { typeof(short) }, Remove_3);
			Redirect(app, type, "AddRange", new[] { typeof(IEnumerable<short>) }, AddRange_4);
			Redirect(app, type, "RemoveRange", new[] { typeof(int), typeof(int) }, RemoveRange_5);
			Redirect(app, type, "RemoveAt", new[] { typeof(int) }, RemoveAt_6);
			Redirect(app, type, "RemoveAll", new[] { typeof(Predicate<short>) }, RemoveAll_7);
			Redirect(app, type, "Clear", new Type[0], Clear_8);
			Redirect(app, type, "get_Count", new Type[0], get_Count_9);
			Redirect(app, type, "ToArray", new Type[0], ToArray_10);
			Redirect(app, type, "get_Capacity", new Type[0], get_Capacity_11);
			Redirect(app, type, "Contains", new[] { typeof(short) }, Contains_12);
			Redirect(app, type, "Exists", new[] { typeof(Predicate<short>) }, Exists_13);
			Redirect(app, type, "Insert", new[] { typeof(int), typeof(short) }, Insert_14);
			Redirect(app, type, "Reverse", new Type[0], Reverse_15);
			Redirect(app, type, "Reverse", new[] { typeof(int), typeof(int) }, Reverse_16);
			Redirect(app, type, "Sort", new[] { typeof(Comparison<short>) }, Sort_17);
			Redirect(app, type, "GetRange", new[] { typeof(int), typeof(int) }, GetRange_18);
			Redirect(app, type, "IndexOf", new[] { typeof(short) }, IndexOf_19);
			Redirect(app, type, "IndexOf", new[] { typeof(short), typeof(int) }, IndexOf_20);
			Redirect(app, type, "IndexOf", new[] { typeof(short), typeof(int), typeof(int) }, IndexOf_21);
			Redirect(app, type, "LastIndexOf", new[] { typeof(short) }, LastIndexOf_22);
			Redirect(app, type, "LastIndexOf", new[] { typeof(short), typeof(int) }, LastIndexOf_23);
			Redirect(app, type, "LastIndexOf", new[] { typeof(short), typeof(int), typeof(int) }, LastIndexOf_24);
			Redirect(app, type, "Find", new[] { typeof(Predicate<short>) }, Find_25);
			Redirect(app, type, "FindAll", new[] { typeof(Predicate<short>) }, FindAll_26);
			Redirect(app, type, "FindIndex", new[] { typeof(Predicate<short>) }, FindIndex_27);
			Redirect(app, type, "FindIndex", new[] { typeof(int), typeof(Predicate<short>) }, FindIndex_28);
			Redirect(app, type, "FindIndex", new[] { typeof(int), typeof(int), typeof(Predicate<short>) }, FindIndex_29);
			Redirect(app, type, "FindLast", new[] { typeof(Predicate<short>) }, FindLast_30);
			Redirect(app, type, "FindLastIndex", new[] { typeof(Predicate<short>) }, FindLastIndex_31);
			Redirect(app, type, "FindLastIndex", new[] { typeof(int), typeof(Predicate<short>) }, FindLastIndex_32);
			Redirect(app, type, "FindLastIndex", new[] { typeof(int), typeof(int), typeof(Predicate<short>) }, FindLastIndex_33);
			Redirect(app, type, "InsertRange", new[] { typeof(int), typeof(IEnumerable<short>) }, InsertRange_34);
			Redirect(app, type, "GetEnumerator", new Type[0], GetEnumerator_35);

			// An empty parameter array selects only the parameterless constructor; other
			// `List<short>` constructors are not redirected here.
			MethodBase constructor = type.GetConstructor(Flags, null, new Type[0], null);
			app.RegisterCLRMethodRedirection(constructor, Ctor_0);
		}

		/// <summary>
		/// Exact parameter types are needed to tell overloads apart, e.g. `IndexOf(short)` versus
		/// `IndexOf(short, int)`.
		/// </summary>
		private static void Redirect(AppDomain app, Type type, string name, Type[] parameters, CLRRedirectionDelegate redirection)
		{
			MethodBase method = type.GetMethod(name, Flags, null, parameters, null);
			app.RegisterCLRMethodRedirection(method, redirection);
		}

		/// <summary>
		/// Converts the stack slot into a CLR object of type T using the shared managed object
		/// list, then frees the slot, so a slot must not be read again after this call.
		/// </summary>
		private static T PopObject<T>(ILIntepreter intp, StackObject* ptr, IList<object> mStack, Extensions.TypeFlags flags)
		{
			object value = typeof(T).CheckCLRTypes(StackObject.ToObject(ptr, intp.AppDomain, mStack), flags);
			intp.Free(ptr);
			return (T)value;
		}

		/// <summary>
		/// The instance slot is always the lowest one a handler touches, so handlers call this
		/// last, after every argument above it is read.
		/// </summary>
		private static List<short> PopList(ILIntepreter intp, StackObject* ptr, IList<object> mStack)
		{
			return PopObject<List<short>>(intp, ptr, mStack, Extensions.TypeFlags.Default);
		}

		/// <summary>
		/// Passes `IsDelegate` so `CheckCLRTypes` treats the value as a delegate rather than a
		/// plain object.
		/// </summary>
		private static Predicate<short> PopPredicate(ILIntepreter intp, StackObject* ptr, IList<object> mStack)
		{
			return PopObject<Predicate<short>>(intp, ptr, mStack, Extensions.TypeFlags.IsDelegate);
		}

		/// <summary>
		/// Writes an int result into slot `ret` and returns the slot just above it as the new top,
		/// so the caller sees exactly one value left where the instance was. Bool and short results
		/// also use this path: bools as 1 or 0, shorts widened with their sign, so -5 stays -5.
		/// </summary>
		private static StackObject* PushInt(StackObject* ret, int value)
		{
			ret->ObjectType = ObjectTypes.Integer;
			ret->Value = value;
			return ret + 1;
		}

		/// <summary>
		/// Slots below `esp`: `esp-1` holds value, `esp-2` holds index, `esp-3` holds the list.
		/// Nothing is returned, so the new top is the old instance slot.
		/// </summary>
		private static StackObject* set_Item_0(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			// The cast keeps only the low 16 bits of the stored int, so 70000 becomes 4464.
			short value = (short)ILIntepreter.Minus(esp, 1)->Value;
			int index = ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			list[index] = value;
			return ret;
		}

		/// <summary>
		/// The list sits at `esp-2` under the index; the element read from it replaces the list in
		/// that slot.
		/// </summary>
		private static StackObject* get_Item_1(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			int index = ILIntepreter.Minus(esp, 1)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list[index]);
		}

		/// <summary>
		/// Void call with one argument: the list at `esp-2` is consumed and the top drops back to
		/// that slot.
		/// </summary>
		private static StackObject* Add_2(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			short item = (short)ILIntepreter.Minus(esp, 1)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			list.Add(item);
			return ret;
		}

		/// <summary>
		/// Leaves 1 on the stack if an element equal to item was found and removed, otherwise 0.
		/// </summary>
		private static StackObject* Remove_3(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			short item = (short)ILIntepreter.Minus(esp, 1)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.Remove(item) ? 1 : 0);
		}

		/// <summary>
		/// Both the collection and the list are object slots, so each goes through `PopObject` and
		/// is freed; the collection at `esp-1` is popped before the list beneath it.
		/// </summary>
		private static StackObject* AddRange_4(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			IEnumerable<short> collection = PopObject<IEnumerable<short>>(intp, ILIntepreter.Minus(esp, 1), mStack, Extensions.TypeFlags.Default);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			list.AddRange(collection);
			return ret;
		}

		/// <summary>
		/// Argument order is (index, count), so count is on top at `esp-1` and index at `esp-2`.
		/// Swapping these reads would swap the meaning of the call.
		/// </summary>
		private static StackObject* RemoveRange_5(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			int count = ILIntepreter.Minus(esp, 1)->Value;
			int index = ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			list.RemoveRange(index, count);
			return ret;
		}

		/// <summary>
		/// Removes the element at index, shifting later elements down by one.
		/// </summary>
		private static StackObject* RemoveAt_6(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			int index = ILIntepreter.Minus(esp, 1)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			list.RemoveAt(index);
			return ret;
		}

		/// <summary>
		/// Leaves the number of removed elements as an int; the predicate is popped before the
		/// list.
		/// </summary>
		private static StackObject* RemoveAll_7(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.RemoveAll(match));
		}

		/// <summary>
		/// Only the instance is on the stack, so `ret` is `esp-1` and nothing is pushed.
		/// </summary>
		private static StackObject* Clear_8(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 1);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 1), mStack);
			list.Clear();
			return ret;
		}

		/// <summary>
		/// Count (elements in use) is distinct from Capacity in `get_Capacity_11`; for example, an
		/// empty list gives 0 here.
		/// </summary>
		private static StackObject* get_Count_9(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 1);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 1), mStack);
			return PushInt(ret, list.Count);
		}

		/// <summary>
		/// `ToArray` builds a new array, and that array object replaces the list in the instance
		/// slot via `PushObject`.
		/// </summary>
		private static StackObject* ToArray_10(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 1);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 1), mStack);
			return ILIntepreter.PushObject(ret, mStack, list.ToArray(), false);
		}

		/// <summary>
		/// Capacity is the allocated size, which can exceed Count.
		/// </summary>
		private static StackObject* get_Capacity_11(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 1);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 1), mStack);
			return PushInt(ret, list.Capacity);
		}

		/// <summary>
		/// Same stack layout as `Remove_3`, but the list is unchanged and the bool is pushed as 1
		/// or 0.
		/// </summary>
		private static StackObject* Contains_12(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			short item = (short)ILIntepreter.Minus(esp, 1)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.Contains(item) ? 1 : 0);
		}

		/// <summary>
		/// The predicate may run once per element until one matches; the result is pushed as 1 or
		/// 0.
		/// </summary>
		private static StackObject* Exists_13(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.Exists(match) ? 1 : 0);
		}

		/// <summary>
		/// Slots are list at `esp-3`, index at `esp-2`, item at `esp-1`, following the parameter
		/// order (int, short).
		/// </summary>
		private static StackObject* Insert_14(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			short item = (short)ILIntepreter.Minus(esp, 1)->Value;
			int index = ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			list.Insert(index, item);
			return ret;
		}

		/// <summary>
		/// Parameterless overload, bound separately from the (index, count) overload below.
		/// </summary>
		private static StackObject* Reverse_15(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 1);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 1), mStack);
			list.Reverse();
			return ret;
		}

		/// <summary>
		/// Same slot layout as `RemoveRange_5`: count on top, index below it, list at `esp-3`.
		/// </summary>
		private static StackObject* Reverse_16(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			int count = ILIntepreter.Minus(esp, 1)->Value;
			int index = ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			list.Reverse(index, count);
			return ret;
		}

		/// <summary>
		/// `Comparison&lt;short&gt;` is popped with `IsDelegate`, like predicates, but through
		/// `PopObject` directly since `PopPredicate` is typed for `Predicate&lt;short&gt;`.
		/// </summary>
		private static StackObject* Sort_17(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			Comparison<short> comparison = PopObject<Comparison<short>>(intp, ILIntepreter.Minus(esp, 1), mStack, Extensions.TypeFlags.IsDelegate);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			list.Sort(comparison);
			return ret;
		}

		/// <summary>
		/// Pushes a new list holding copies of the `count` elements starting at `index`, in place
		/// of the source list.
		/// </summary>
		private static StackObject* GetRange_18(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			int count = ILIntepreter.Minus(esp, 1)->Value;
			int index = ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			return ILIntepreter.PushObject(ret, mStack, list.GetRange(index, count), false);
		}

		/// <summary>
		/// Leaves the index of the first match, or -1 when the item is absent.
		/// </summary>
		private static StackObject* IndexOf_19(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			short item = (short)ILIntepreter.Minus(esp, 1)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.IndexOf(item));
		}

		/// <summary>
		/// Parameters are (item, index): index is on top at `esp-1`, item at `esp-2`, list at
		/// `esp-3`.
		/// </summary>
		private static StackObject* IndexOf_20(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			int index = ILIntepreter.Minus(esp, 1)->Value;
			short item = (short)ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			return PushInt(ret, list.IndexOf(item, index));
		}

		/// <summary>
		/// Four slots: count at `esp-1`, index at `esp-2`, item at `esp-3`, list at `esp-4`. The
		/// result overwrites `esp-4`, so the returned top is `esp-3`.
		/// </summary>
		private static StackObject* IndexOf_21(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 4);
			int count = ILIntepreter.Minus(esp, 1)->Value;
			int index = ILIntepreter.Minus(esp, 2)->Value;
			short item = (short)ILIntepreter.Minus(esp, 3)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 4), mStack);
			return PushInt(ret, list.IndexOf(item, index, count));
		}

		/// <summary>
		/// Searches from the end; -1 when absent.
		/// </summary>
		private static StackObject* LastIndexOf_22(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			short item = (short)ILIntepreter.Minus(esp, 1)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.LastIndexOf(item));
		}

		/// <summary>
		/// Same layout as `IndexOf_20`; here index is where the backward search starts.
		/// </summary>
		private static StackObject* LastIndexOf_23(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			int index = ILIntepreter.Minus(esp, 1)->Value;
			short item = (short)ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			return PushInt(ret, list.LastIndexOf(item, index));
		}

		/// <summary>
		/// Same four-slot layout as `IndexOf_21`, with the search running backward from index over
		/// count elements.
		/// </summary>
		private static StackObject* LastIndexOf_24(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 4);
			int count = ILIntepreter.Minus(esp, 1)->Value;
			int index = ILIntepreter.Minus(esp, 2)->Value;
			short item = (short)ILIntepreter.Minus(esp, 3)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 4), mStack);
			return PushInt(ret, list.LastIndexOf(item, index, count));
		}

		/// <summary>
		/// `Find` returns the default short, 0, when nothing matches, so a result of 0 can mean
		/// either a match of 0 or no match.
		/// </summary>
		private static StackObject* Find_25(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.Find(match));
		}

		/// <summary>
		/// Pushes the new list of matches as an object, replacing the source list in the slot.
		/// </summary>
		private static StackObject* FindAll_26(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return ILIntepreter.PushObject(ret, mStack, list.FindAll(match), false);
		}

		/// <summary>
		/// Leaves the index of the first element that satisfies the predicate, or -1.
		/// </summary>
		private static StackObject* FindIndex_27(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.FindIndex(match));
		}

		/// <summary>
		/// The predicate is the last parameter, so it is on top at `esp-1` and is popped before
		/// `startIndex` is read.
		/// </summary>
		private static StackObject* FindIndex_28(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			int startIndex = ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			return PushInt(ret, list.FindIndex(startIndex, match));
		}

		/// <summary>
		/// Parameters (`startIndex`, count, match) put match at `esp-1`, count at `esp-2`,
		/// `startIndex` at `esp-3`, and the list at `esp-4`.
		/// </summary>
		private static StackObject* FindIndex_29(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 4);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			int count = ILIntepreter.Minus(esp, 2)->Value;
			int startIndex = ILIntepreter.Minus(esp, 3)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 4), mStack);
			return PushInt(ret, list.FindIndex(startIndex, count, match));
		}

		/// <summary>
		/// As with `Find_25`, no match yields 0.
		/// </summary>
		private static StackObject* FindLast_30(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.FindLast(match));
		}

		/// <summary>
		/// Scans from the end and leaves the matching index, or -1.
		/// </summary>
		private static StackObject* FindLastIndex_31(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 2);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 2), mStack);
			return PushInt(ret, list.FindLastIndex(match));
		}

		/// <summary>
		/// Same layout as `FindIndex_28`; the scan runs backward from `startIndex`.
		/// </summary>
		private static StackObject* FindLastIndex_32(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			int startIndex = ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			return PushInt(ret, list.FindLastIndex(startIndex, match));
		}

		/// <summary>
		/// Same four-slot layout as `FindIndex_29`, scanning backward.
		/// </summary>
		private static StackObject* FindLastIndex_33(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 4);
			Predicate<short> match = PopPredicate(intp, ILIntepreter.Minus(esp, 1), mStack);
			int count = ILIntepreter.Minus(esp, 2)->Value;
			int startIndex = ILIntepreter.Minus(esp, 3)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 4), mStack);
			return PushInt(ret, list.FindLastIndex(startIndex, count, match));
		}

		/// <summary>
		/// The collection on top is popped first, then index is read from `esp-2`, then the list at
		/// `esp-3`.
		/// </summary>
		private static StackObject* InsertRange_34(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 3);
			IEnumerable<short> collection = PopObject<IEnumerable<short>>(intp, ILIntepreter.Minus(esp, 1), mStack, Extensions.TypeFlags.Default);
			int index = ILIntepreter.Minus(esp, 2)->Value;
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 3), mStack);
			list.InsertRange(index, collection);
			return ret;
		}

		/// <summary>
		/// The struct enumerator is pushed as an object value.
		/// </summary>
		private static StackObject* GetEnumerator_35(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 1);
			List<short> list = PopList(intp, ILIntepreter.Minus(esp, 1), mStack);
			List<short>.Enumerator enumerator = list.GetEnumerator();
			return ILIntepreter.PushObject(ret, mStack, enumerator, false);
		}

		/// <summary>
		/// `Minus(esp, 0)` makes `ret` equal `esp`: a constructor has no instance or arguments on
		/// the stack, so the new list is pushed at the current top and the stack grows by one slot.
		/// </summary>
		private static StackObject* Ctor_0(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
		{
			StackObject* ret = ILIntepreter.Minus(esp, 0);
			List<short> list = new List<short>();
			return ILIntepreter.PushObject(ret, mStack, list, false);
		}
	}
}
