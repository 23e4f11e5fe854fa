/*
 * Provides extension methods that strip NHibernate lazy-loading proxies from entities.
 * UnproxyObjectTree walks the mapped properties from the session factory's class metadata. It
 * replaces proxies with their loaded implementations, nulls collection properties, and recurses
 * into entity references. Once a depth limit is passed, it swaps in bare placeholder objects that
 * carry only the identifier.
 */
using NHibernate;
using NHibernate.Metadata;
using NHibernate.Proxy;
using NHibernate.Type;
using System;

namespace Elvarel.Infrastructure.Utility
{
    public static class NHibernateUnproxyHelper
    {
        public static T Unproxy<T>(this T persistentObject)
        {
            INHibernateProxy proxy = persistentObject as INHibernateProxy;

            if (proxy != null)
            {
                // GetImplementation initializes the proxy, loading the entity if needed, and
                // returns the real object behind it.
                return (T)proxy.HibernateLazyInitializer.GetImplementation();
            }

            return persistentObject;
        }

        public static Type GetUnproxiedType<T>(this T persistentObject)
        {
            INHibernateProxy proxy = persistentObject as INHibernateProxy;
            if (proxy != null)
            {
                // Uses the mapped entity class rather than the generated proxy subclass, so
                // metadata lookups and Activator calls get the real type.
                return proxy.HibernateLazyInitializer.PersistentClass;
            }

            // A null argument reaches GetType here and throws.
            return persistentObject.GetType();
        }

        public static T UnproxyObjectTree<T>(this T persistentObject, ISessionFactory sessionFactory, int maxDepth)
        {
            Type persistentType = GetUnproxiedType<T>(persistentObject);
            IClassMetadata classMetadata = sessionFactory.GetClassMetadata(persistentType);

            // Example with maxDepth 1: the root is unproxied, its referenced entities are
            // unproxied at depth 0, and their own references become placeholders at -1. The limit
            // also stops cycles between entities.
            if (maxDepth < 0)
            {
                return CreatePlaceholder<T>(persistentObject, persistentType, classMetadata);
            }

            T implObject = Unproxy<T>(persistentObject);

            for (int i = 0; i < classMetadata.PropertyTypes.Length; i++)
            {
                IType propertyType = classMetadata.PropertyTypes[i];
                string propertyName = classMetadata.PropertyNames[i];
                System.Reflection.PropertyInfo propertyInfo = persistentType.GetProperty(propertyName);


                if (propertyType.IsCollectionType)
                {
                    // Collections are cut off entirely, not walked, so the returned tree holds no
                    // collection data.
                    propertyInfo.SetValue(implObject, null, null);
                }
                else if (propertyType.IsEntityType)
                {
                    object value = propertyInfo.GetValue(implObject, null);

                    if (value != null)
                    {
                        // Assigns back onto the implementation object itself, so the loaded
                        // entities are modified in place rather than copied.
                        propertyInfo.SetValue(implObject, UnproxyObjectTree<object>(value, sessionFactory, (maxDepth - 1)), null);
                    }
                }
            }

            return implObject;
        }

        /// <summary>
        /// Needs a public parameterless constructor on the persistent type. Only the identifier is
        /// copied, and types without an identifier property get a default instance.
        /// </summary>
        private static T CreatePlaceholder<T>(T persistentObject, Type persistentType, IClassMetadata classMetadata)
        {
            T placeHolder = (T)Activator.CreateInstance(persistentType);
            if (classMetadata.HasIdentifierProperty)
            {
                object objId = classMetadata.GetIdentifier(persistentObject);
                classMetadata.SetIdentifier(placeHolder, objId);
            }

            return placeHolder;
        }
    }
}
