// Stand-in for Unity 2's interception extension (Microsoft.Practices.Unity.InterceptionExtension), which no package
// registry serves. No served package intercepts Unity 2 style: the container accepts these injection members and
// ignores them, so registered classes run without the policy-injection call logging; [Tag] only marks methods.
using System;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            Tag = tag;
        }

        public string Tag { get; private set; }
    }

    public interface IInterceptor
    {
    }

    public interface IInstanceInterceptor : IInterceptor
    {
    }

    public interface IInterceptionBehavior
    {
    }

    public class TransparentProxyInterceptor : IInstanceInterceptor
    {
    }

    public class PolicyInjectionBehavior : IInterceptionBehavior
    {
    }

    public class Interceptor<TInterceptor> : InjectionMember where TInterceptor : IInterceptor, new()
    {
    }

    public class InterceptionBehavior<TBehavior> : InjectionMember where TBehavior : IInterceptionBehavior
    {
    }
}
