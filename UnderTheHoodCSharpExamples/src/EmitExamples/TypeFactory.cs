/*
 * Builds a public class DynamicType in a dynamic assembly at runtime. It has two static methods
 * that act alike: ExecuteILMethod, emitted as IL around a private helper, and
 * ExecuteExpressionTreeMethod, compiled from an expression tree. Each takes an Action<string> for
 * messages and a bool. They report entering, success or failure and leaving, and throw an
 * Exception when the bool is true. They then catch it and pass its message and stack trace to the
 * action. GenerateDynamicType keeps the finished type in a static field, so building and saving to
 * DynamicModule.dll happen only while that field is null.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Linq.Expressions;

namespace UnderTheHoodCSharp.Examples.EmitExamples {
    public sealed class TypeFactory {
        /// <summary>
        /// Result of ConstructDynamicType; null until the first GenerateDynamicType call finishes.
        /// </summary>
        private static Type DynamicType;

        private TypeFactory() { }

        public static Type GenerateDynamicType() {
            if (DynamicType == null) {
                DynamicType = ConstructDynamicType();
            }
            return DynamicType;
        }

        /// <summary>
        /// CreateType must run after both methods have complete bodies, and Save needs the
        /// RunAndSave access chosen below.
        /// </summary>
        private static Type ConstructDynamicType() {
            AppDomain thisDomain = System.Threading.Thread.GetDomain();
            AssemblyName asmName = new AssemblyName("DynamicAssembly");

            AssemblyBuilder builder = thisDomain.DefineDynamicAssembly(
                asmName, AssemblyBuilderAccess.RunAndSave);
            // Save below uses this same file name, so the assembly is written into this module's
            // file.
            ModuleBuilder moduleBuilder = builder.DefineDynamicModule(
                "DynamicModule", "DynamicModule.dll");

            TypeBuilder typeBuilder = moduleBuilder.DefineType(
                "DynamicType", TypeAttributes.Public);

            // Signature (Action<string> action, bool throwEx) shared by all three methods; it must
            // match the Action<Action<string>, bool> lambda compiled later.
            var methodParams = new[] { typeof(Action<string>), typeof(bool) };

            GenerateILMethod(typeBuilder, methodParams);
            GenerateExpressionTreeMethod(typeBuilder, methodParams);

            Type dynamicType = typeBuilder.CreateType();

            builder.Save("DynamicModule.dll");
            return dynamicType;
        }

        private static void GenerateILMethod(TypeBuilder typeBuilder, Type[] methodParams) {
            // Private helper holding a try/fault nested inside a try/finally; ExecuteILMethod
            // wraps it in a catch.
            MethodBuilder internalMethodBuilder = typeBuilder.DefineMethod(
                "InternalILMethod", 
                MethodAttributes.Private | MethodAttributes.Static, 
                null, 
                methodParams);

            var invokeParams = new[] { typeof(string) };
            var invokeMethodInfo = typeof(Action<string>).GetMethod("Invoke", invokeParams);
            var exceptionType = typeof(Exception);
            
            var internalIlGenerator = internalMethodBuilder.GetILGenerator();
            var internalLabel = internalIlGenerator.DefineLabel();

            internalIlGenerator.BeginExceptionBlock();

            internalIlGenerator.BeginExceptionBlock();

            // Call a method and pass a parameter to it.
            internalIlGenerator.Emit(OpCodes.Ldarg_0);
            internalIlGenerator.Emit(OpCodes.Ldstr, "Entered Emit method.");
            internalIlGenerator.Emit(OpCodes.Call, invokeMethodInfo);

            // If param is true, throw an exception
            internalIlGenerator.Emit(OpCodes.Ldarg_1);
            // Compares the bool argument with 1; Ceq leaves 1 when equal, so throwEx = false gives
            // 0 and Brfalse jumps past the throw.
            internalIlGenerator.Emit(OpCodes.Ldc_I4_1);
            internalIlGenerator.Emit(OpCodes.Ceq);
            internalIlGenerator.Emit(OpCodes.Brfalse, internalLabel);
            internalIlGenerator.Emit(OpCodes.Ldstr, "Well, that's it for you!");
            // The Exception(string) constructor is found with the same one-string parameter array
            // used for Invoke.
            internalIlGenerator.Emit(OpCodes.Newobj, exceptionType.GetConstructor(invokeParams));
            internalIlGenerator.Emit(OpCodes.Throw);

            internalIlGenerator.MarkLabel(internalLabel);

            internalIlGenerator.Emit(OpCodes.Ldarg_0);
            internalIlGenerator.Emit(OpCodes.Ldstr, "Emit method finished successfully.");
            internalIlGenerator.Emit(OpCodes.Call, invokeMethodInfo);

            // A fault-block will execute in case of exception.
            internalIlGenerator.BeginFaultBlock();
            // Runs only when an exception leaves the inner try, and the exception keeps
            // propagating; with throwEx = true the output is the entered message, the unsuccessful
            // message, then the leaving message.
            internalIlGenerator.Emit(OpCodes.Ldarg_0);
            internalIlGenerator.Emit(OpCodes.Ldstr, "Emit method finished unsuccessfully.");
            internalIlGenerator.Emit(OpCodes.Call, invokeMethodInfo);

            internalIlGenerator.EndExceptionBlock();

            // The finally-block will be executed after try- or fault-block
            // where exceptions are ignored.
            internalIlGenerator.BeginFinallyBlock();
            // Runs on both paths, after the fault code when an exception is in flight.
            internalIlGenerator.Emit(OpCodes.Ldarg_0);
            internalIlGenerator.Emit(OpCodes.Ldstr, "Leaving Emit method.");
            internalIlGenerator.Emit(OpCodes.Call, invokeMethodInfo);
            

            internalIlGenerator.EndExceptionBlock();

            internalIlGenerator.Emit(OpCodes.Ret);


            // The actual method body where the internal method is called and 
            // where exceptions are re-thrown.
            MethodBuilder actualMethodBuilder = typeBuilder.DefineMethod(
                "ExecuteILMethod", 
                MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Static, 
                null, 
                methodParams);

            var actualIlGenerator = actualMethodBuilder.GetILGenerator();

            // Catches any Exception the helper lets out, so it does not reach the caller.
            actualIlGenerator.BeginExceptionBlock();

            actualIlGenerator.Emit(OpCodes.Ldarg_0);
            actualIlGenerator.Emit(OpCodes.Ldarg_1);
            actualIlGenerator.Emit(OpCodes.Call, internalMethodBuilder);

            // When the catch handler starts, the caught exception is on the evaluation stack.
            actualIlGenerator.BeginCatchBlock(exceptionType);
            
            // This is the first local declared, so its index is 0, matching Stloc_0 and Ldloc_0.
            var exceptionLocalBuilder = actualIlGenerator.DeclareLocal(exceptionType);
            actualIlGenerator.Emit(OpCodes.Stloc_0);
            actualIlGenerator.Emit(OpCodes.Ldarg_0);
            actualIlGenerator.Emit(OpCodes.Ldloc_0);
            // Message of the stored exception is passed to action.Invoke, whose target Ldarg_0
            // loaded first.
            actualIlGenerator.Emit(OpCodes.Call, exceptionType.GetProperty("Message").GetGetMethod());
            actualIlGenerator.Emit(OpCodes.Call, invokeMethodInfo);
            actualIlGenerator.Emit(OpCodes.Ldarg_0);
            actualIlGenerator.Emit(OpCodes.Ldloc_0);
            actualIlGenerator.Emit(OpCodes.Call, exceptionType.GetProperty("StackTrace").GetGetMethod());
            actualIlGenerator.Emit(OpCodes.Call, invokeMethodInfo);

            actualIlGenerator.EndExceptionBlock();

            actualIlGenerator.Emit(OpCodes.Ret);
        }

        /// <summary>
        /// Builds the same behavior from expression nodes and compiles it into
        /// ExecuteExpressionTreeMethod.
        /// </summary>
        private static void GenerateExpressionTreeMethod(TypeBuilder typeBuilder, Type[] methodParams) {
            var invokeMethodInfo = typeof(Action<string>).GetMethod("Invoke", new[] { typeof(string) });
            var actionParam = Expression.Parameter(typeof(Action<string>), "action");
            var throwExParam = Expression.Parameter(typeof(bool), "throwEx");
            // Used only as the catch variable, not as a lambda parameter.
            var exParam = Expression.Parameter(typeof(Exception), "ex");
            
            var innerExpressionTree = GenerateInnerExpressionTree(actionParam, throwExParam, invokeMethodInfo);
            
            // The try body and the catch block both end in void Invoke calls, so their types
            // agree.
            Expression expressionTree = Expression.TryCatch(
                innerExpressionTree, Expression.Catch(exParam, Expression.Block(Expression.Call(actionParam, invokeMethodInfo, new Expression[] {Expression.Property(exParam, "Message")}), Expression.Call(actionParam, invokeMethodInfo, new Expression[] {Expression.Property(exParam, "StackTrace")}))));
            
            // FamANDAssem (2) ORed with Family (4) gives 6, the value of MethodAttributes.Public.
            MethodBuilder methodBuilder = typeBuilder.DefineMethod(
                "ExecuteExpressionTreeMethod", 
                MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Static, 
                null, 
                methodParams);

            // The lambda's parameters line up with methodParams; CompileToMethod writes the body
            // into the static method builder.
            Expression.Lambda<Action<Action<string>, bool>>(expressionTree, actionParam, throwExParam).CompileToMethod(methodBuilder);
        }

        /// <summary>
        /// Nests TryFault inside TryFinally, like InternalILMethod, and throws only when throwEx
        /// equals true.
        /// </summary>
        private static Expression GenerateInnerExpressionTree(ParameterExpression actionParam, 
            ParameterExpression throwExParam, MethodInfo invokeInfo) {
            
            return 
                Expression.TryFinally(
                    Expression.TryFault(
                        Expression.Block(
                            Expression.Call(
                                actionParam, invokeInfo, new Expression[] { Expression.Constant("Entered Expression Tree method.") }),
                            Expression.IfThen(
                                Expression.Equal(throwExParam, Expression.Constant(true)), 
                                Expression.Throw(
                                    Expression.New(typeof(Exception).GetConstructor(new[] { typeof(string) }), new Expression[] { Expression.Constant("Well, that's it for you!") }))),
                            Expression.Call
                            (
                                actionParam, invokeInfo, new Expression[] { Expression.Constant("Expression Tree method finished successfully.") })
                            ),
                        Expression.Call(actionParam, invokeInfo, new Expression[] { Expression.Constant("Expression Tree method finished unsuccessfully.") })),
                    Expression.Call(actionParam, invokeInfo, new Expression[] { Expression.Constant("Leaving Expression Tree method.") }));
        }
    }
}
