// Stand-in for the WebActivator package, which no registry here serves: the attribute that App_Start
// uses, and the runner that System.Web calls before the application starts, which calls each method
// that this assembly names with the attribute.
[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivator.PreApplicationStartMethodAttribute), "Run")]

namespace WebActivator
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : Attribute
    {
        private readonly Type type;
        private readonly string methodName;

        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            this.type = type;
            this.methodName = methodName;
        }

        public static void Run()
        {
            foreach (PreApplicationStartMethodAttribute start in typeof(PreApplicationStartMethodAttribute).Assembly.GetCustomAttributes(typeof(PreApplicationStartMethodAttribute), false))
                start.type.GetMethod(start.methodName).Invoke(null, null);
        }
    }
}
