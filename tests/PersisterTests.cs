/*
 * Runs one round trip for every concrete persister in the Lorledex assembly whose base type is
 * PersistentBrokerBase<T>, all by reflection. It builds an entity from generated values for its
 * widest constructor, persists it, changes one plain column, persists again, then persists a Copy
 * and removes both. After each save it compares a snapshot of the entity's TableColumn fields with
 * the entity read back, so a new persister is tested without new test code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Persister;
using Xunit;

namespace Lorledex.Tests
{
    /// <summary>
    /// Every persister of the Lorledex assembly, through its own Retrieve, Persist, Copy and Remove.
    /// </summary>
    public class PersisterTests
    {
        /// <summary>
        /// Random.Next(1, 20000) times 1000 starts the counter between 1000 and 19,999,000, so
        /// separate runs are unlikely to meet the same keys; Interlocked.Increment gives each call
        /// in a process its own number.
        /// </summary>
        private static int next = new Random().Next(1, 20000) * 1000;

        internal static object NewValue(Type type)
        {
            // A nullable column gets a value of its underlying type.
            type = Nullable.GetUnderlyingType(type) ?? type;
            int n = System.Threading.Interlocked.Increment(ref next);
            // If n is 5001: int 5001, string "v5001", decimal 5001.25, byte[] the four bytes of
            // 5001.
            if (type == typeof(int)) return n;
            if (type == typeof(string)) return "v" + n;
            if (type == typeof(DateTime)) return new DateTime(2026, 1, 1).AddSeconds(n);
            if (type == typeof(decimal)) return n + 0.25m;
            if (type == typeof(byte[])) return BitConverter.GetBytes(n);
            // An entity with a column of any other type fails its test here.
            throw new NotSupportedException(type.Name);
        }

        private static IEnumerable<FieldInfo> Columns(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                // DeclaredOnly while walking up the base types yields each field once and reaches
                // private fields of base classes.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (field.IsDefined(typeof(TableColumnAttribute), false)) yield return field;
                }
            }
        }

        private static string Snapshot(object entity)
        {
            // Byte arrays are written as Base64, since Convert.ToString of an array gives only its
            // type name; fields are joined with "|".
            return string.Join("|", Columns(entity.GetType()).Select(f => f.GetValue(entity) is byte[] b ? Convert.ToBase64String(b) : Convert.ToString(f.GetValue(entity))));
        }

        private static object Retrieve(object persister, object entity)
        {
            // Takes the persister's own Retrieve that takes no Transaction; each of its parameters
            // is filled from the entity field of the same name, and Single throws if there is
            // none.
            MethodInfo retrieve = persister.GetType().GetMethods().First(m => m.Name == "Retrieve" && m.DeclaringType == persister.GetType() && m.GetParameters().All(p => p.ParameterType != typeof(Transaction)));
            object[] args = retrieve.GetParameters().Select(p => Columns(entity.GetType()).Single(f => f.Name == p.Name).GetValue(entity)).ToArray();
            return retrieve.Invoke(persister, args);
        }

        private static void Persist(object persister, object entity)
        {
            // Picks the Persist overload for the exact entity type; a failure shows the result's
            // message.
            ResultObject result = (ResultObject)persister.GetType().GetMethod("Persist", new[] { entity.GetType() }).Invoke(persister, new[] { entity });
            Assert.True(result.Successful, result.Message);
        }

        public static IEnumerable<object[]> Persisters()
        {
            // Only direct subclasses of PersistentBrokerBase<T> are tested; sorting by name keeps
            // the theory cases in a fixed order.
            return typeof(AgencyFeePersister).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(PersistentBrokerBase<>))
                .OrderBy(t => t.Name).Select(t => new object[] { t.Name });
        }

        [Theory]
        [MemberData(nameof(Persisters))]
        public void SavesReadsUpdatesCopiesAndRemoves(string persisterName)
        {
            Type persisterType = typeof(AgencyFeePersister).Assembly.GetTypes().Single(t => t.Name == persisterName);
            object persister = Activator.CreateInstance(persisterType);
            Type entityType = persisterType.BaseType.GetGenericArguments()[0];
            ConstructorInfo constructor = entityType.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            object entity = constructor.Invoke(constructor.GetParameters().Select(p => NewValue(p.ParameterType)).ToArray());
            Persist(persister, entity);
            Assert.Equal(Snapshot(entity), Snapshot(Retrieve(persister, entity)));

            // The first column that is neither key nor concurrency field gets a new value; with
            // none, the second save stores the entity unchanged.
            FieldInfo changed = Columns(entityType).FirstOrDefault(f => !f.IsDefined(typeof(PrimaryKeyAttribute), false) && !f.IsDefined(typeof(ConcurrencyAttribute), false));
            if (changed != null)
            {
                changed.SetValue(entity, NewValue(changed.FieldType));
            }
            Persist(persister, entity);
            Assert.Equal(Snapshot(entity), Snapshot(Retrieve(persister, entity)));

            // Copy's arguments are generated too; the copy must be saved as its own row and leave
            // the original as it was.
            MethodInfo copy = entityType.GetMethod("Copy");
            object copied = copy.Invoke(entity, copy.GetParameters().Select(p => NewValue(p.ParameterType)).ToArray());
            Persist(persister, copied);
            Assert.Equal(Snapshot(copied), Snapshot(Retrieve(persister, copied)));
            Assert.Equal(Snapshot(entity), Snapshot(Retrieve(persister, entity)));

            MethodInfo remove = persisterType.GetMethod("Remove", new[] { entityType });
            foreach (object removed in new[] { entity, copied })
            {
                Assert.True(((ResultObject)remove.Invoke(persister, new[] { removed })).Successful);
                // After Remove, Retrieve by the entity's Key must return null.
                Assert.Null(persisterType.GetMethod("Retrieve", new[] { typeof(Key) }).Invoke(persister, new object[] { ((IEntity)removed).GetKey() }));
            }
        }
    }
}
