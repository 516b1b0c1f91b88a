using System;
using System.Linq;
using System.Windows.Forms;
using valvivo.flanguage;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    /// <summary>The setup dialog that makes a machine: its type and name. OK adds it to the user's machines.</summary>
    internal sealed class ConfigurationTypeThree : FieldsDialog
    {
        readonly ComboBox type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        readonly TextBox name;

        internal ConfigurationTypeThree() : base(FLang.CreateNewMachine)
        {
            type.Items.AddRange(Enum.GetValues(typeof(MachineType)).Cast<MachineType>()
                .Select(t => ((EnumLabelAttribute)Attribute.GetCustomAttribute(typeof(MachineType).GetField(t.ToString()), typeof(EnumLabelAttribute))).Text).ToArray());
            type.SelectedIndex = 0;
            AddRow(FLang.Type, type);
            name = AddText(FLang.PrinterName, FLang.NewMachine);
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK)
                {
                    CreateMachine();
                }
            };
        }

        internal MachineType Type { get => (MachineType)type.SelectedIndex; set => type.SelectedIndex = (int)value; }

        internal string MachineName { get => name.Text; set => name.Text = value; }

        /// <summary>The machine of the chosen type and name, added to the user's machines and written to the settings file.</summary>
        internal Machine CreateMachine()
        {
            var machine = new Machine(Type, MachineName);
            Config.User.Machines.Add(machine);
            Config.Save();
            return machine;
        }
    }

    /// <summary>The one-time registration: the name the user registers under.</summary>
    internal sealed class SelectionDialog : FieldsDialog
    {
        readonly TextBox name;

        internal SelectionDialog(MainForm owner) : base(FLang.Name)
        {
            name = AddText(FLang.Name, Environment.UserName);
        }

        internal string GetSelection() => name.Text;
    }
}
