/*
 * Checks the wrappers' properties and construction against plain native objects that keep whatever
 * is set on them. Host.Attach hands a wrapper such an object as AxHost's instance and runs
 * AttachInterfaces. After that, every custom property set on the wrapper must land on the object
 * and read back through the wrapper. Further tests cover the wrappers whose native interfaces are
 * empty, the behaviour before attachment, and the class id each wrapper passes to AxHost.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValsaVel;
using Xunit;

namespace AxValsaVel.Tests
{
    public class PropertyTests
    {
        /// <summary>
        /// Has no Equals of its own, so comparing it in the arrays below checks that the wrapper
        /// passed through this very object.
        /// </summary>
        class Units : IUnitsManager { }

        /// <summary>
        /// Implements all three empty native interfaces, so one object can be attached to the
        /// bitmap, static prompt and shape wrappers in the same test.
        /// </summary>
        class EmptyNative : _DPelnelinBitmapControl, _DPelnelinStaticPrompt, _DLabelDesignerShape { }

        [Fact]
        public void BoltStandardsPropertiesReadAndWriteTheNativeControl()
        {
            var native = new BoltStandards();
            // Without this attach, the custom properties below throw, as the test of unattached
            // wrappers shows.
            var bolt = Host.Attach(new AxBoltStandards(), native);
            var units = new Units();

            bolt.BoltStandard = "DIN931";
            bolt.BoltMaterial = "8.8";
            bolt.BoltSet = "normal";
            bolt.BoltDiameter = 16;
            bolt.AnchorLength = 120;
            bolt.ElementType = 3;
            bolt.BoltStandardDescription = "standard";
            bolt.BoltMaterialDescription = "material";
            bolt.BoltSetDescription = "set";
            bolt.BoltDiameterDescription = "diameter";
            bolt.LabelLength = 1.5f;
            bolt.LabelDiameter = 2;
            bolt.LabelStandard = 4;
            bolt.LabelMaterial = 5;
            bolt.LabelBoltSet = 6;
            bolt.LabelAnchorLength = 7;
            bolt.ControlHeight = 8;
            bolt.Units = units;

            // Reads the native object directly, so it proves the setters wrote through. Expected
            // values are typed to match each property (16.0, 120.0, (short)3, 1.5f) because boxed
            // elements are compared with Equals, and a boxed int 16 does not equal a boxed double
            // 16.0.
            Assert.Equal(new object[] { "DIN931", "8.8", "normal", 16.0, 120.0, (short)3,
                    "standard", "material", "set", "diameter", 1.5f, 2, 4, 5, 6, 7, 8, units },
                new object[] { native.BoltStandard, native.BoltMaterial, native.BoltSet, native.BoltDiameter,
                    native.AnchorLength, native.ElementType, native.BoltStandardDescription,
                    native.BoltMaterialDescription, native.BoltSetDescription, native.BoltDiameterDescription,
                    native.LabelLength, native.LabelDiameter, native.LabelStandard, native.LabelMaterial,
                    native.LabelBoltSet, native.LabelAnchorLength, native.ControlHeight, native.Units });
            // The same values read back through the wrapper's getters, which must take them from
            // the native object.
            Assert.Equal(new object[] { "DIN931", "8.8", "normal", 16.0, 120.0, (short)3,
                    "standard", "material", "set", "diameter", 1.5f, 2, 4, 5, 6, 7, 8, units },
                new object[] { bolt.BoltStandard, bolt.BoltMaterial, bolt.BoltSet, bolt.BoltDiameter,
                    bolt.AnchorLength, bolt.ElementType, bolt.BoltStandardDescription,
                    bolt.BoltMaterialDescription, bolt.BoltSetDescription, bolt.BoltDiameterDescription,
                    bolt.LabelLength, bolt.LabelDiameter, bolt.LabelStandard, bolt.LabelMaterial,
                    bolt.LabelBoltSet, bolt.LabelAnchorLength, bolt.ControlHeight, bolt.Units });
        }

        [Fact]
        public void CheckBoxPropertiesReadAndWriteTheNativeControl()
        {
            var native = new PelnelinCheckBoxControl();
            var checkBox = Host.Attach(new AxPelnelinCheckBoxControl(), native);

            checkBox.captionKey = 42;
            checkBox.Value = true;

            Assert.Equal(42, native.captionKey);
            Assert.True(native.Value);
            Assert.Equal(42, checkBox.captionKey);
            Assert.True(checkBox.Value);
        }

        [Fact]
        public void ComboTablePropertiesReadAndWriteTheNativeControl()
        {
            var native = new PelnelinComboTableControl();
            var combo = Host.Attach(new AxPelnelinComboTableControl(), native);

            combo.tableName = "profiles";
            combo.comboIndex = 3;
            combo.comboCaption = "Profile";
            combo.LabelLength = 40;
            combo.LabelKey = 5;
            combo.Sort = true;
            combo.longKey = 6;
            combo.doubleKey = 7.5;
            combo.stringKey = "key";

            // 7.5 is a double like doubleKey and 6 an int like longKey, so the boxed comparison
            // holds element by element.
            Assert.Equal(new object[] { "profiles", 3, "Profile", 40, 5, true, 6, 7.5, "key" },
                new object[] { native.tableName, native.comboIndex, native.comboCaption, native.LabelLength,
                    native.LabelKey, native.Sort, native.longKey, native.doubleKey, native.stringKey });
            Assert.Equal(new object[] { "profiles", 3, "Profile", 40, 5, true, 6, 7.5, "key" },
                new object[] { combo.tableName, combo.comboIndex, combo.comboCaption, combo.LabelLength,
                    combo.LabelKey, combo.Sort, combo.longKey, combo.doubleKey, combo.stringKey });
        }

        [Fact]
        public void BitmapStaticPromptAndShapeAreAttachedAndGivenTheirSinks()
        {
            var native = new EmptyNative();
            var bitmap = Host.Attach(new AxPelnelinControls(), native);
            var prompt = Host.Attach(new AxPelnelinStaticDBTextControl(), native);
            var shape = Host.Attach(new AxLabelDesignerShape(), native);

            // Attach must leave the native object in each wrapper's private ocx field, even though
            // its interfaces have no members.
            Assert.Same(native, Host.Field(bitmap, "ocx"));
            Assert.Same(native, Host.Field(prompt, "ocx"));
            Assert.Same(native, Host.Field(shape, "ocx"));
            // Assert.IsType fails unless Host.Sink returns exactly the wrapper's own multicaster
            // type, and it hands that object back so its parent field can be checked against this
            // wrapper.
            Assert.Same(bitmap, Host.Field(Assert.IsType<AxPelnelinControlsEventMulticaster>(Host.Sink(bitmap)), "parent"));
            Assert.Same(prompt, Host.Field(Assert.IsType<AxPelnelinStaticDBTextControlEventMulticaster>(Host.Sink(prompt)), "parent"));
            Assert.Same(shape, Host.Field(Assert.IsType<AxLabelDesignerShapeEventMulticaster>(Host.Sink(shape)), "parent"));
        }

        [Fact]
        public void BeforeAttachmentCustomPropertiesThrowAndEnabledAndFontFallBackToTheHost()
        {
            var bolt = new AxBoltStandards();
            var checkBox = new AxPelnelinCheckBoxControl();
            var combo = new AxPelnelinComboTableControl();
            var font = new Font(FontFamily.GenericSansSerif, 11);

            // Both getting and setting a custom property throw before attachment. The exception
            // text must name the property and say whether it was a PropertyGet or a PropertySet.
            var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => bolt.BoltDiameter);
            var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => combo.tableName = "profiles");
            Assert.Contains("BoltDiameter", get.ToString());
            Assert.Contains("PropertyGet", get.ToString());
            Assert.Contains("tableName", set.ToString());
            Assert.Contains("PropertySet", set.ToString());

            // Unlike the custom properties, Enabled and Font still work unattached: the value set
            // is the value read, and Font comes back as the same instance.
            foreach (var wrapper in new AxHost[] { bolt, checkBox, combo })
            {
                wrapper.Enabled = false;
                wrapper.Font = font;
                Assert.False(wrapper.Enabled);
                Assert.Same(font, wrapper.Font);
            }
        }

        [Fact]
        public void EachWrapperPassesTheClassIdOfItsClsidAttributeToAxHost()
        {
            var wrappers = typeof(AxBoltStandards).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(AxHost))).ToList();

            // This is the count of AxHost subclasses in the wrapper assembly, so adding or
            // removing a wrapper means changing it.
            Assert.Equal(13, wrappers.Count);
            foreach (var type in wrappers)
            {
                var attribute = (AxHost.ClsidAttribute)Attribute.GetCustomAttribute(type, typeof(AxHost.ClsidAttribute));
                // Built through its parameterless constructor, after which AxHost's private clsid
                // field must hold the Guid parsed from the type's Clsid attribute.
                var wrapper = Activator.CreateInstance(type);
                Assert.Equal(new Guid(attribute.Value), typeof(AxHost).GetField("clsid",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(wrapper));
            }
        }
    }
}
