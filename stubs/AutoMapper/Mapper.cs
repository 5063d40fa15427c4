// Stands in for AutoMapper 4.x's static API (Mapper.CreateMap / FindTypeMapFor / Map and
// IMappingExpression.BeforeMap), which Shared's Mapping/OnCustomer/EntProductoActoModel is written
// for. The AutoMapper versions served here (8.0.0 and newer) no longer have that static API.
// Only the members the project calls are here; they keep AutoMapper's behaviour for them:
// a map is looked up by source type (walking the source object's base types, so a map created
// from dynamic/object serves any source), a new destination is created, the BeforeMap actions
// run in the order they were added, then public properties of the map's source type are copied
// to destination properties of the same name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace AutoMapper
{
    public static class Mapper
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<Tuple<Type, Type>, TypeMap> Maps = new Dictionary<Tuple<Type, Type>, TypeMap>();

        public static IMappingExpression<TSource, TDestination> CreateMap<TSource, TDestination>()
        {
            var map = new TypeMap(typeof(TSource), typeof(TDestination));
            lock (Sync)
            {
                Maps[Tuple.Create(typeof(TSource), typeof(TDestination))] = map;
            }
            return new MappingExpression<TSource, TDestination>(map);
        }

        public static TypeMap FindTypeMapFor<TSource, TDestination>()
        {
            return FindTypeMapFor(typeof(TSource), typeof(TDestination));
        }

        public static TDestination Map<TDestination>(object source)
        {
            if (source == null)
                return default(TDestination);

            TypeMap map = null;
            for (Type t = source.GetType(); t != null && map == null; t = t.BaseType)
                map = FindTypeMapFor(t, typeof(TDestination));
            if (map == null)
                throw new AutoMapperMappingException(string.Format(
                    "Missing type map configuration or unsupported mapping. Mapping types: {0} -> {1}",
                    source.GetType().FullName, typeof(TDestination).FullName));

            var destination = (TDestination)Activator.CreateInstance(typeof(TDestination));
            map.Apply(source, destination);
            return destination;
        }

        private static TypeMap FindTypeMapFor(Type source, Type destination)
        {
            lock (Sync)
            {
                TypeMap map;
                return Maps.TryGetValue(Tuple.Create(source, destination), out map) ? map : null;
            }
        }
    }

    public interface IMappingExpression<TSource, TDestination>
    {
        IMappingExpression<TSource, TDestination> BeforeMap(Action<TSource, TDestination> beforeFunction);
    }

    public class TypeMap
    {
        private readonly List<Action<object, object>> _beforeMap = new List<Action<object, object>>();

        public TypeMap(Type sourceType, Type destinationType)
        {
            SourceType = sourceType;
            DestinationType = destinationType;
        }

        public Type SourceType { get; private set; }

        public Type DestinationType { get; private set; }

        internal void AddBeforeMapAction(Action<object, object> action)
        {
            lock (_beforeMap) _beforeMap.Add(action);
        }

        internal void Apply(object source, object destination)
        {
            Action<object, object>[] actions;
            lock (_beforeMap) actions = _beforeMap.ToArray();
            foreach (var action in actions)
                action(source, destination);

            foreach (PropertyInfo sp in SourceType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                PropertyInfo dp = DestinationType.GetProperty(sp.Name, BindingFlags.Public | BindingFlags.Instance);
                if (dp != null && dp.CanWrite && dp.PropertyType.IsAssignableFrom(sp.PropertyType))
                    dp.SetValue(destination, sp.GetValue(source, null), null);
            }
        }
    }

    internal class MappingExpression<TSource, TDestination> : IMappingExpression<TSource, TDestination>
    {
        private readonly TypeMap _map;

        public MappingExpression(TypeMap map)
        {
            _map = map;
        }

        public IMappingExpression<TSource, TDestination> BeforeMap(Action<TSource, TDestination> beforeFunction)
        {
            _map.AddBeforeMapAction((s, d) => beforeFunction((TSource)s, (TDestination)d));
            return this;
        }
    }

    public class AutoMapperMappingException : Exception
    {
        public AutoMapperMappingException(string message) : base(message) { }
    }
}
