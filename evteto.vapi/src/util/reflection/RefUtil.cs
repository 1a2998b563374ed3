using System.Reflection;

namespace evteto.vapi.util.reflection {
    public class RefUtil {

        /// <summary>
        /// Invokes the named generic method on the target, using the given
        /// generic type arguments and method arguments.
        /// </summary>
        /// <remarks>
        /// The method is looked up among public and non-public, static and instance
        /// methods of the target's type.
        /// </remarks>
        /// <param name="target"><see cref="object"/>to be called</param>
        /// <param name="methodName">name of the method being invoked</param>
        /// <param name="genericMethodTypesArgs">Array of arguments used by the generic method</param>
        /// <param name="methodArgs">Array of arguments passed to the method</param>
        /// <returns>instance of the result of the method call</returns>
        public static object CallGenericMethod(object target, string methodName, 
            System.Type[] genericMethodTypesArgs, params object[] methodArgs) {

                // GetMethod throws AmbiguousMatchException if several methods share the name, and
                // returns null when none does, which fails on the next line.
                var nativeMethod = target.GetType()
                        .GetTypeInfo().GetMethod(methodName, 
                        BindingFlags.Public | BindingFlags.Static | 
                        BindingFlags.Instance | BindingFlags.NonPublic);
                // The number of type arguments must equal the method's generic parameter count, or
                // MakeGenericMethod throws.
                var genericMethod = nativeMethod.MakeGenericMethod(genericMethodTypesArgs);

                // For a static method the target is ignored by Invoke; exceptions from the method
                // arrive wrapped in TargetInvocationException.
                return genericMethod.Invoke(target, methodArgs);
            }
    }
}
