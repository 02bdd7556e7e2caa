/*
 * Unit tests for checks on data type entities: encoding and category lists, cycle detection
 * through constants, implementation types and application composite types, simple-type
 * classification, addressing-method options, and the scaling text taken from a referenced
 * computation method. The small helpers RefTo, Implementation, Refer and RecordElement each build
 * one link, so a test can wire a graph of references and close a cycle at a chosen place. Cycle
 * tests use Assert.Same on the reference, type or element that closes the loop, so they fix which
 * link is reported and not only that a cycle exists.
 */
using System.Linq;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.BaseTypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Units;
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.SystemDesk.Tests
{
    public class DataTypeTests
    {
        [Fact]
        public void BaseTypeEncodings()
        {
            // An encoding can be valid and still be reported as not supported, as UTF-8 is; the
            // lookup is case sensitive, so lower-case utf-8 is rejected.
            SwBaseType type = new SwBaseType();

            type.BaseTypeEncoding.Set("UTF-8");
            Assert.True(type.IsEncodingValid());
            Assert.True(type.IsEncodingNotSupported());
            type.BaseTypeEncoding.Set("2C");
            Assert.True(type.IsEncodingValid());
            Assert.False(type.IsEncodingNotSupported());
            type.BaseTypeEncoding.Set("utf-8");
            Assert.False(type.IsEncodingValid());
            Assert.Contains("UTF-8", type.GetValidEncodings());
            Assert.Contains("UCS-2", type.GetNotSupportedEncodings());
        }

        [Fact]
        public void CategoryChecks()
        {
            ApplicationValueSpecification value = new ApplicationValueSpecification();
            ImplementationDataType implementation = new ImplementationDataType();
            SwPointerTargetProps pointer = new SwPointerTargetProps();
            ApplicationPrimitiveDataType application = new ApplicationPrimitiveDataType();

            // Categories are matched case sensitively too; IsCategoryNotSupported is true for
            // UNION on an implementation type and CURVE on an application primitive type, and
            // false for VALUE on both.
            value.Category.Set("VALUE");
            Assert.True(value.IsCategoryValid());
            value.Category.Set("value");
            Assert.False(value.IsCategoryValid());
            implementation.Category.Set("UNION");
            Assert.True(implementation.IsCategoryNotSupported());
            implementation.Category.Set("VALUE");
            Assert.False(implementation.IsCategoryNotSupported());
            // A pointer target accepts TYPE_REFERENCE but not CURVE.
            pointer.TargetCategory.Set("TYPE_REFERENCE");
            Assert.True(pointer.IsTargetCategoryValid());
            pointer.TargetCategory.Set("CURVE");
            Assert.False(pointer.IsTargetCategoryValid());
            application.Category.Set("CURVE");
            Assert.True(application.IsCategoryNotSupported());
            application.Category.Set("VALUE");
            Assert.False(application.IsCategoryNotSupported());

            // The getters expose the lists the checks consult, so a caller can show the allowed or
            // unsupported values.
            Assert.Contains("MAP", value.GetValidCategories());
            Assert.Contains("DATA_REFERENCE", implementation.GetNotSupportedCategories());
            Assert.Contains("ARRAY", pointer.GetValidTargetCategories());
            Assert.Contains("VAL_BLK", application.GetNotSupportedCategories());
        }

        /// <summary>
        /// Wraps a constant in a reference value so that constants can point at each other through
        /// their value specifications.
        /// </summary>
        private static ConstantReference RefTo(IConstantSpecification constant)
        {
            ConstantReference reference = new ConstantReference();
            reference.ConstantRef.Set(constant);
            return reference;
        }

        [Fact]
        public void CircularConstantsReturnTheClosingReference()
        {
            // Loop: a's record holds a reference to b, and b's array holds a reference back to a.
            // Walking from a, the closing link is toA; walking from the record, which starts at
            // toB, it is toB.
            ConstantSpecification a = new ConstantSpecification();
            ConstantSpecification b = new ConstantSpecification();
            RecordValueSpecification record = new RecordValueSpecification();
            ConstantReference toB = RefTo(b);
            record.Fields.Add(toB);
            a.ValueSpec.Set(record);
            ArrayValueSpecification array = new ArrayValueSpecification();
            ConstantReference toA = RefTo(a);
            array.Elements.Add(toA);
            b.ValueSpec.Set(array);

            Assert.True(a.IsCircularDefined());
            Assert.Same(toA, a.GetCircularDefinedConstant());
            Assert.True(record.IsCircularDefined());
            Assert.Same(toB, record.GetCircularDefinedConstant());
        }

        [Fact]
        public void DiamondOfConstantsIsNotCircular()
        {
            // b and c both lead to d, which ends in a plain value; reaching d twice along two
            // paths must not count as a cycle.
            ConstantSpecification a = new ConstantSpecification();
            ConstantSpecification b = new ConstantSpecification();
            ConstantSpecification c = new ConstantSpecification();
            ConstantSpecification d = new ConstantSpecification();
            RecordValueSpecification record = new RecordValueSpecification();
            record.Fields.Add(RefTo(b));
            record.Fields.Add(RefTo(c));
            a.ValueSpec.Set(record);
            b.ValueSpec.Set(RefTo(d));
            c.ValueSpec.Set(RefTo(d));
            d.ValueSpec.Set(new ApplicationValueSpecification());

            Assert.False(a.IsCircularDefined());
            Assert.False(record.IsCircularDefined());
        }

        private static ImplementationDataType Implementation(string category)
        {
            ImplementationDataType type = new ImplementationDataType();
            type.Category.Set(category);
            return type;
        }

        /// <summary>
        /// Sets the implementation type reference in the conditional properties, creating the
        /// properties first when the owner has none.
        /// </summary>
        private static void Refer(IHasSwDataDefProps owner, IImplementationDataType target)
        {
            owner.CreateOrGetSwDataDefProps().GetConditional().ImplementationDataTypeRef.Set(target);
        }

        [Fact]
        public void CircularImplementationDataTypes()
        {
            // A structure whose nested element refers back to the structure is circular, and the
            // structure itself is reported as the closing type.
            ImplementationDataType structure = Implementation("STRUCTURE");
            ImplementationDataTypeElement outer = new ImplementationDataTypeElement();
            ImplementationDataTypeElement inner = new ImplementationDataTypeElement();
            structure.SubElements.Add(outer);
            outer.SubElements.Add(inner);
            Refer(inner, structure);
            Assert.Same(structure, structure.GetCircularDefinedType());

            // a to b to c ends at a VALUE type and is not circular; setting b's reference to a
            // replaces its link to c, forming a loop between a and b, and b is reported as the
            // type that closes it from a.
            ImplementationDataType a = Implementation("TYPE_REFERENCE");
            ImplementationDataType b = Implementation("TYPE_REFERENCE");
            ImplementationDataType c = Implementation("VALUE");
            Refer(a, b);
            Refer(b, c);
            Assert.False(a.IsCircularDefined());
            Refer(b, a);
            Assert.True(a.IsCircularDefined());
            Assert.Same(b, a.GetCircularDefinedType());
        }

        [Fact]
        public void SimpleTypesAreValuesOrReferencesToSimpleTypes()
        {
            // A VALUE type is simple, and so is a TYPE_REFERENCE whose target is simple; a
            // STRUCTURE is not.
            ImplementationDataType value = Implementation("VALUE");
            ImplementationDataType reference = Implementation("TYPE_REFERENCE");
            Refer(reference, value);

            Assert.True(value.IsSimpleType());
            Assert.True(reference.IsSimpleType());
            Assert.False(Implementation("STRUCTURE").IsSimpleType());

            // Turning value into a reference back to reference leaves a two-type loop with no
            // VALUE at its end, so reference is no longer simple.
            Refer(value, reference);
            value.Category.Set("TYPE_REFERENCE");
            Assert.False(reference.IsSimpleType());
        }

        /// <summary>
        /// Adds an element typed by the given application type to the record and returns it for
        /// identity asserts.
        /// </summary>
        private static ApplicationRecordElement RecordElement(ApplicationRecordDataType record, IApplicationDataType type)
        {
            ApplicationRecordElement element = new ApplicationRecordElement();
            element.TypeTref.Set(type);
            record.Elements.Add(element);
            return element;
        }

        [Fact]
        public void CircularApplicationCompositeTypes()
        {
            // outer holds a primitive and inner; inner's element pointing back to outer closes the
            // loop and is the element reported.
            ApplicationRecordDataType outer = new ApplicationRecordDataType();
            ApplicationRecordDataType inner = new ApplicationRecordDataType();
            RecordElement(outer, new ApplicationPrimitiveDataType());
            RecordElement(outer, inner);
            ApplicationRecordElement closing = RecordElement(inner, outer);
            Assert.True(outer.IsCircularDefined());
            Assert.Same(closing, outer.GetCircularDefinedElement());

            // An array whose element type is the array itself is the smallest possible cycle.
            ApplicationArrayDataType array = new ApplicationArrayDataType();
            ApplicationArrayElement arrayElement = new ApplicationArrayElement();
            arrayElement.TypeTref.Set(array);
            array.Element.Set(arrayElement);
            Assert.Same(arrayElement, array.GetCircularDefinedElement());

            // A record made only of primitive elements has no cycle.
            ApplicationRecordDataType flat = new ApplicationRecordDataType();
            RecordElement(flat, new ApplicationPrimitiveDataType());
            RecordElement(flat, new ApplicationPrimitiveDataType());
            Assert.False(flat.IsCircularDefined());
        }

        [Fact]
        public void AddressingMethodOptions()
        {
            SwAddrMethod method = new SwAddrMethod();

            // Options are written as one semicolon-separated string and read back in the same
            // form.
            Assert.True(method.TrySetOptions("CODE;FAST"));
            Assert.Equal("CODE;FAST", method.ReadableOptions());

            // The empty entry between the two semicolons is not a valid identifier; the whole
            // string is refused and the previous options stay in place.
            ElementCheckResult result = method.TrySetOptions("a;;b");
            Assert.False(result);
            Assert.Equal("'' is not a valid identifier.", result.MessageText);
            Assert.Equal(new[] { "CODE", "FAST" }, method.Options);

            // A read-only method refuses even an empty string, and its options stay unchanged.
            method.IsReadOnly = true;
            Assert.False(method.TrySetOptions(""));
            Assert.Equal(new[] { "CODE", "FAST" }, method.Options);
        }

        [Fact]
        public void ScalingTextNamesTheCompuMethodUntilItIsDeleted()
        {
            // Without a computation method the scaling text is empty; once one is referenced, the
            // text is its short name.
            ARPackage package = new ARPackage();
            CompuMethod compuMethod = new CompuMethod();
            compuMethod.ShortName.Set("Kmh");
            package.Elements.Add(compuMethod);
            ApplicationPrimitiveDataType type = new ApplicationPrimitiveDataType();
            Assert.Equal("", type.ReadableScalingText());

            type.CreateOrGetSwDataDefProps().GetConditional().CompuMethodRef.Set(compuMethod);
            Assert.Equal("Kmh", type.ReadableScalingText());

            // After deletion the text still quotes the name Kmh but reports the element as
            // deleted, and the package no longer holds it.
            compuMethod.Delete();
            Assert.Equal("The referenced element 'Kmh' has been deleted.", type.ReadableScalingText());
            Assert.Empty(package.Elements.OfType<ICompuMethod>());
        }
    }
}
