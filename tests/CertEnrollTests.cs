/*
 * Checks, by reflection over the assembly that holds DuoApi, that its imported COM interfaces are
 * laid out consistently with their classes and with each other, and that the assembly carries the
 * expected version. The tests share two filters: ComInterfaces selects ComImport interfaces, and
 * CoClassInterfaces narrows those to interfaces marked with a CoClass. Slots turns a type's
 * declared members into comparable strings, so each layout check becomes a comparison of string
 * sequences.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The CERTENROLLLib declarations are internal and there is no COM here, so these tests read
    /// the built assembly by reflection.
    /// </summary>
    public class CertEnrollTests
    {
        /// <summary>
        /// DuoApi is used only to reach the assembly; every test reads this one.
        /// </summary>
        static readonly Assembly Library = typeof(Duo.DuoApi).Assembly;

        static IEnumerable<Type> ComInterfaces()
        {
            return Library.GetTypes().Where(t => t.IsInterface && t.IsImport);
        }

        static IEnumerable<Type> CoClassInterfaces()
        {
            return ComInterfaces().Where(t => t.IsDefined(typeof(CoClassAttribute), false));
        }

        /// <summary>Name, parameter types and DispId: what fixes a method's vtable slot.</summary>
        static List<string> Slots(Type type)
        {
            // GetMethods promises no order, so sorting by metadata token restores declaration
            // order; a method Add(string) with DispId 3 becomes "Add(String) #3", and one without
            // a DispId ends in "#-". Property accessors appear as get_ and set_ entries.
            return type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .OrderBy(m => m.MetadataToken)
                .Select(m => m.Name + "(" + string.Join(",", m.GetParameters().Select(p => p.ParameterType.Name)) + ") #"
                    + (m.GetCustomAttribute<DispIdAttribute>()?.Value.ToString() ?? "-"))
                .ToList();
        }

        [Fact]
        public void CoClassInterfacesCarryTheirClassGuidAndAreImplementedByIt()
        {
            var faults = new List<string>();
            foreach (var face in CoClassInterfaces())
            {
                var coClass = face.GetCustomAttribute<CoClassAttribute>().CoClass;
                if (coClass.GUID != face.GUID)
                    faults.Add(face.Name + " has " + face.GUID + ", " + coClass.Name + " has " + coClass.GUID);
                if (!face.IsAssignableFrom(coClass))
                    faults.Add(coClass.Name + " does not implement " + face.Name);
            }
            Assert.Empty(faults);
            // The count stops the loop from passing vacuously when reflection finds fewer CoClass
            // interfaces than expected.
            Assert.Equal(22, CoClassInterfaces().Count());
        }

        [Fact]
        public void DerivedInterfacesBeginWithTheBaseMembersInTheBaseOrder()
        {
            var faults = new List<string>();
            int checkedPairs = 0;
            foreach (var face in ComInterfaces())
            {
                var own = Slots(face);
                // An interface that declares nothing of its own has no slots to compare.
                if (own.Count == 0)
                    continue;
                // GetInterfaces returns every ancestor, not just the direct base, so each imported
                // ancestor from this assembly is compared; ancestors from other assemblies are
                // skipped.
                foreach (var baseFace in face.GetInterfaces().Where(b => b.IsImport && b.Assembly == Library))
                {
                    var inherited = Slots(baseFace);
                    checkedPairs++;
                    // Slots on the derived interface lists only what it declares, so it must
                    // redeclare the base members first: with base A(),B() the derived list must
                    // start A(),B().
                    if (!own.Take(inherited.Count).SequenceEqual(inherited))
                        faults.Add(face.Name + " does not begin with the members of " + baseFace.Name);
                }
            }
            Assert.Empty(faults);
            // Guards against the check passing because no pair was found.
            Assert.NotEqual(0, checkedPairs);
        }

        /// <summary>
        /// A class reaches COM through the interface that its CoClass interface derives from, so
        /// that interface must hold exactly the class's members, in the class's order.
        /// </summary>
        [Fact]
        public void EachCoClassInterfaceBaseHoldsExactlyTheClassMembers()
        {
            var faults = new List<string>();
            foreach (var face in CoClassInterfaces())
            {
                var coClass = face.GetCustomAttribute<CoClassAttribute>().CoClass;
                // The candidate with the most ancestors of its own is the most derived base; First
                // throws if the CoClass interface has no base from this assembly.
                var primary = face.GetInterfaces().Where(b => b.Assembly == Library)
                    .OrderByDescending(b => b.GetInterfaces().Length).First();
                // DispIds are part of each slot string, so a class method with a different DispId
                // than its interface counts as a difference.
                if (!Slots(primary).SequenceEqual(Slots(coClass)))
                    faults.Add(primary.Name + " differs from " + coClass.Name);
            }
            Assert.Empty(faults);
        }

        [Fact]
        public void SecurityDllReportsVersion1047()
        {
            // Assembly version and file version come from the same constants in AssemblyInfo, so
            // both must read 1.0.4.7.
            Assert.Equal(new Version(1, 0, 4, 7), Library.GetName().Version);
            Assert.Equal("1.0.4.7", FileVersionInfo.GetVersionInfo(Library.Location).FileVersion);
        }
    }
}
