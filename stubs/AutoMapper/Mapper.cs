// Replacement for AutoMapper's pre-5.0 static API (Profile.Configure, Mapper.CreateMap, Mapper.Map), which the
// registry no longer serves; own code written from this project's callers, with only the members they use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace AutoMapper
{
    public abstract class Profile
    {
        // protected internal, so that Mapper.AddProfile can run it; overrides in other assemblies stay protected.
        protected internal virtual void Configure()
        {
        }
    }

    public static class Mapper
    {
        private static readonly HashSet<Tuple<Type, Type>> maps = new HashSet<Tuple<Type, Type>>();

        public static void CreateMap<TSource, TDestination>()
        {
            maps.Add(Tuple.Create(typeof(TSource), typeof(TDestination)));
        }

        public static void AddProfile(Profile pProfile)
        {
            pProfile.Configure();
        }

        public static TDestination Map<TDestination>(object pSource)
        {
            Type source = pSource.GetType();
            Type destination = typeof(TDestination);
            if (!maps.Contains(Tuple.Create(source, destination)))
            {
                throw new InvalidOperationException("No map from " + source.FullName + " to " + destination.FullName + " was created.");
            }
            object result = Activator.CreateInstance(destination);
            foreach (PropertyInfo from in source.GetProperties())
            {
                PropertyInfo to = destination.GetProperty(from.Name);
                if (to != null && to.CanWrite && from.CanRead && to.PropertyType == from.PropertyType)
                {
                    to.SetValue(result, from.GetValue(pSource));
                }
            }
            return (TDestination)result;
        }
    }
}
