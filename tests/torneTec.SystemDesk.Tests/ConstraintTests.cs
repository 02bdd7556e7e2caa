/*
 * Unit tests that pin down how constraint limits behave. Each test builds limits, physical or
 * internal constraint pairs, rule lists or a data type inside a package through small static
 * helpers, then asserts on validity, readable interval strings, bound membership, lowest-level
 * rule selection and the helpers that create and clear a default data constraint. The helpers only
 * set values on fresh objects, so every test starts from its own unshared state. The read-only
 * test depends on order: the constraint is created before the owner is made read-only, so the
 * refused calls have an existing constraint to keep.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.Autosar403.AsamHdo.Constraints;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.SystemDesk.Tests
{
    public class ConstraintTests
    {
        /// <summary>
        /// Builds a limit whose bound is text, not a number; the interval type decides both the
        /// bracket used when printing and whether the bound value itself counts as inside.
        /// </summary>
        private static ILimit Limit(IntervalTypeEnum type, string content)
        {
            Limit limit = new Limit();
            limit.IntervalType.Set(type);
            limit.Content.Set(content);
            return limit;
        }

        /// <summary>
        /// Pairs two limits into a physical constraint; either limit may be null, which is how the
        /// tests reach the missing-limit case.
        /// </summary>
        private static PhysConstrs Phys(ILimit lower, ILimit upper)
        {
            PhysConstrs constrs = new PhysConstrs();
            constrs.LowerLimit.Set(lower);
            constrs.UpperLimit.Set(upper);
            return constrs;
        }

        /// <summary>
        /// Same pairing for internal constraints, so the validity rules can be checked on both
        /// constraint kinds.
        /// </summary>
        private static InternalConstrs Internal(ILimit lower, ILimit upper)
        {
            InternalConstrs constrs = new InternalConstrs();
            constrs.LowerLimit.Set(lower);
            constrs.UpperLimit.Set(upper);
            return constrs;
        }

        [Fact]
        public void LimitsReadAsIntervalAndBoundValues()
        {
            PhysConstrs constrs = Phys(Limit(IntervalTypeEnum.CLOSED, "0"), Limit(IntervalTypeEnum.OPEN, "10"));
            ILimit lower = constrs.LowerLimit.Value;
            ILimit upper = constrs.UpperLimit.Value;

            // A closed lower bound prints with a square bracket and an open upper bound with a
            // round one, joined by a semicolon: [0;10).
            Assert.True(constrs.HasValidLimits());
            Assert.Equal("[0;10)", constrs.ReadableString());
            Assert.True(lower.IsClosed());
            Assert.False(upper.IsClosed());
            // 5 lies in [0;10); 0 sits on the closed lower bound and counts, -0.5 is below it, and
            // 10 sits on the open upper bound and is excluded.
            Assert.True(lower.IsInsideInterval(upper, 5));
            Assert.True(lower.IsInsideLowerLimit(0));
            Assert.False(lower.IsInsideLowerLimit(-0.5));
            Assert.False(lower.IsInsideInterval(upper, 10));
            // A closed upper limit includes its own value, here exactly 2.5.
            Assert.True(Limit(IntervalTypeEnum.CLOSED, "2.5").IsInsideUpperLimit(2.5));
            Assert.Equal("(0", Limit(IntervalTypeEnum.OPEN, "0").LowerLimitToReadableString());
            Assert.Equal("10]", Limit(IntervalTypeEnum.CLOSED, "10").UpperLimitToReadableString());
        }

        [Fact]
        public void InfiniteMissingAndUnreadableLimits()
        {
            // An infinite limit needs no content; the text "ten" is a closed limit whose content
            // cannot be read as a number.
            ILimit infinite = Limit(IntervalTypeEnum.INFINITE, null);
            ILimit text = Limit(IntervalTypeEnum.CLOSED, "ten");

            Assert.Equal("(-inf", infinite.LowerLimitToReadableString());
            Assert.Equal("inf)", infinite.UpperLimitToReadableString());
            // Even the smallest double passes an infinite lower limit.
            Assert.True(infinite.IsInsideLowerLimit(double.MinValue));
            // An unbounded side keeps the pair valid despite the unreadable other side; with both
            // sides finite the unreadable text fails the check, and comparing a value against it
            // yields false rather than throwing.
            Assert.True(Internal(infinite, text).HasValidLimits());
            Assert.False(Internal(Limit(IntervalTypeEnum.CLOSED, "0"), text).HasValidLimits());
            Assert.False(text.IsInsideUpperLimit(0));
            // A missing limit fails validation and leaves no readable string at all: null, not an
            // empty string.
            Assert.False(Internal(null, text).HasValidLimits());
            Assert.Null(Internal(null, text).ReadableString());
        }

        [Fact]
        public void EqualBoundsAreValidOnlyWhenBothAreClosed()
        {
            // Equal bounds describe the single point 5 only when both ends include it; (5;5) is
            // empty, and a lower bound above the upper is rejected on the physical kind as well.
            Assert.True(Internal(Limit(IntervalTypeEnum.CLOSED, "5"), Limit(IntervalTypeEnum.CLOSED, "5")).HasValidLimits());
            Assert.False(Internal(Limit(IntervalTypeEnum.OPEN, "5"), Limit(IntervalTypeEnum.OPEN, "5")).HasValidLimits());
            Assert.False(Phys(Limit(IntervalTypeEnum.CLOSED, "6"), Limit(IntervalTypeEnum.CLOSED, "5")).HasValidLimits());
        }

        [Fact]
        public void LowestLevelRuleIsTheFirstWithTheSmallestLevel()
        {
            DataConstr constr = new DataConstr();
            // Levels 3, 1, null, 1: the null level is skipped, the smallest is 1, and of the two
            // rules at level 1 the earlier one at index 1 must win, so Assert.Same checks identity
            // rather than equality.
            List<DataConstrRule> rules = new int?[] { 3, 1, null, 1 }.Select(level =>
            {
                DataConstrRule rule = new DataConstrRule();
                rule.ConstrLevel.Set(level);
                constr.DataConstrRules.Add(rule);
                return rule;
            }).ToList();

            Assert.Same(rules[1], constr.GetLowestLevelRule());

            // A list holding only a rule without a level yields null rather than that rule.
            constr.DataConstrRules.Clear();
            constr.DataConstrRules.Add(new DataConstrRule());
            Assert.Null(constr.GetLowestLevelRule());
        }

        [Fact]
        public void DefaultDataConstrIsCreatedReferencedAndCleared()
        {
            // The owner sits in a package so the created constraint has a home; its name comes
            // from the owner's short name plus _DC, so Speed gives Speed_DC.
            ARPackage package = new ARPackage();
            ImplementationDataType owner = new ImplementationDataType();
            package.Elements.Add(owner);
            owner.ShortName.Set("Speed");

            Assert.True(DataConstrHelper.CreateDefaultDataConstr(owner));

            // The create call also leaves data definition properties on the owner; the cast
            // reaches the content that holds the constraint reference.
            ISwDataDefPropsContent props = (ISwDataDefPropsContent)owner.SwDataDefProps.Value;
            IDataConstr constr = props.DataConstrRef.Value;
            Assert.Equal("Speed_DC", constr.ShortName.Value);
            Assert.Contains(constr, package.Elements);

            // Clearing drops the reference and removes the constraint that the create call added
            // to the package.
            Assert.True(DataConstrHelper.ClearDataConstr(owner));
            Assert.Null(props.DataConstrRef.Value);
            Assert.DoesNotContain(constr, package.Elements);

            // A constraint referenced by hand is only unreferenced by the clear and stays in the
            // package.
            IDataConstr other = package.Elements.AddNewDataConstr();
            props.DataConstrRef.Set(other);
            Assert.True(DataConstrHelper.ClearDataConstr(owner));
            Assert.Null(props.DataConstrRef.Value);
            Assert.Contains(other, package.Elements);
        }

        [Fact]
        public void ReadOnlyOwnerKeepsItsDataConstr()
        {
            ARPackage package = new ARPackage();
            ImplementationDataType owner = new ImplementationDataType();
            package.Elements.Add(owner);
            owner.ShortName.Set("Speed");
            DataConstrHelper.CreateDefaultDataConstr(owner);
            ISwDataDefPropsContent props = (ISwDataDefPropsContent)owner.SwDataDefProps.Value;
            IDataConstr constr = props.DataConstrRef.Value;
            // The owner becomes read-only only after creation, so both helpers must refuse without
            // touching the existing constraint.
            owner.IsReadOnly = true;

            ElementCheckResult create = DataConstrHelper.CreateDefaultDataConstr(owner);
            ElementCheckResult clear = DataConstrHelper.ClearDataConstr(owner);

            Assert.False(create);
            Assert.False(clear);
            // The refusal message quotes the owner's short name.
            Assert.Equal("Element 'Speed' is read-only.", clear.MessageText);
            Assert.Same(constr, props.DataConstrRef.Value);
            // The refused create added no second constraint.
            Assert.Single(package.Elements.OfType<IDataConstr>());
        }
    }
}
