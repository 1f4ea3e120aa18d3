/*
 * Lets the user choose which of 25 Windows services to mark in a per-user registry configuration,
 * storing each choice as a 0 or 1 value named after the service's display name. On load, the form
 * rebuilds the shared GlobalStatic.miscSvcList so that each entry pairs one of this form's
 * checkboxes with a display name and a service name. It then ticks each box whose stored value
 * reads back as 1. The Done button walks the same list and writes a value for every entry before
 * closing. Select All toggles all boxes, keeping its toggle state in
 * GlobalStatic.disableMiscSvcSelectAll, which the load resets.
 */
using S2_EnvPrepTool;
using S2_PackagingTool.Constructors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace S2_PackagingTool.Forms
{
    public partial class Disable_Services_Form : Form
    {
        /// <summary>
        /// Used only to write the per-service values through AddRegKeyHKCU when Done is clicked.
        /// </summary>
        private Global g = new Global();
        public Disable_Services_Form()
        {
            // Must run before Load fires, because CreateMiscServiceObjects captures the checkbox
            // fields this call creates; before it they are null.
            InitializeComponent();
        }

        #region Methods and Actions
        private void Disable_Services_Form_Load(object sender, EventArgs e)
        {
            // Has to come before the loop below, since the loop reads the list; rebuilding it here
            // makes every entry point at this form's checkboxes rather than at those of a form
            // opened earlier.
            CreateMiscServiceObjects();
            // The button starts as "Select All" on every opening.
            GlobalStatic.disableMiscSvcSelectAll = false;

            // Used to verify if the checkbox has been checked in the past
            foreach (var svc in GlobalStatic.miscSvcList)
            {
                // The lookup uses the display name, not the service name, because that is the
                // value name Done writes; for example "Windows Time" is read, not "W32Time".
                ChangeCheckboxState(svc.cb, GetKeyValue(svc.serviceName));
            }
        }

        /// <summary>
        /// The 25 entries here cover the same checkboxes as the list in select_all_button_Click,
        /// and the two are kept separately. A service added in one place must also be added in the
        /// other, or Select All and the saved configuration no longer match.
        /// </summary>
        public void CreateMiscServiceObjects()
        {
            // The list is shared, so the entries of a dialog opened earlier go first.
            GlobalStatic.miscSvcList.Clear();
            // serviceName doubles as the registry value name, so changing its text leaves any
            // value saved under the old text unread, and the box then loads unchecked.
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = ms_edge_elevation_cb,
                serviceName = "Microsoft Edge Elevation Service",
                service = "MicrosoftEdgeElevationService"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = ms_edge_upd1_cb,
                serviceName = "Microsoft Edge Update Service 1",
                service = "edgeupdate"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = ms_edge_upd2_cb,
                serviceName = "Microsoft Edge Update Service 2",
                service = "edgeupdatem"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = bits_cb,
                serviceName = "BITS",
                service = "bits"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = xb_svc_cb1,
                serviceName = "Xbox Accessory Management Service",
                service = "XboxGipSvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = xb_svc_cb2,
                serviceName = "Xbox Live Auth Manager",
                service = "XblAuthManager"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = xb_svc_cb3,
                serviceName = "Xbox Live Game Save",
                service = "XblGameSave"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = xb_svc_cb4,
                serviceName = "Xbox Live Networking Service",
                service = "XboxNetApiSvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = time_broker_cb,
                serviceName = "Time Broker",
                service = "TimeBrokerSvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = rem_desk_cb,
                serviceName = "Remote Desktop Configuration",
                service = "SessionEnv"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = win_ins_cb,
                serviceName = "Windows Insider Service",
                service = "wisvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = MapsBroker_cb,
                serviceName = "Downloaded Maps Manager",
                service = "MapsBroker"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = con_use_telem_cb,
                serviceName = "Connected User Experiences and Telemetry",
                service = "DiagTrack"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = retail_demo_cb,
                serviceName = "Retail Demo Service",
                service = "RetailDemo"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = win_media_share_cb,
                serviceName = "Windows Media Player Network Sharing Service",
                service = "WMPNetworkSvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = fax_cb,
                serviceName = "Fax",
                service = "Fax"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = win_error_rep_cb,
                serviceName = "Windows Error Reporting Service",
                service = "WerSvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = win_img_acc_cb,
                serviceName = "Windows Image Acquisition (WIA)",
                service = "stisvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = win_hot_spot_cb,
                serviceName = "Windows Mobile Hotspot Service",
                service = "icssvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = internet_con_sharing_cb,
                serviceName = "Internet Connection Sharing (ICS)",
                service = "SharedAccess"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = geo_loc_svc_cb,
                serviceName = "Geolocation Service",
                service = "lfsvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = clip_svc_cb,
                serviceName = "Client License Service (ClipSVC)",
                service = "ClipSvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = w32time_cb,
                serviceName = "Windows Time",
                service = "W32Time"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = pro_comp_assist_cb,
                serviceName = "Program Compatibility Assistant Service",
                service = "PcaSvc"
            });
            GlobalStatic.miscSvcList.Add(new Misc_Services
            {
                cb = appx_dep_svc_cb,
                serviceName = "AppX Deployment Service (AppXSVC)",
                service = "AppXSvc"
            });
        }

        /// <summary>
        /// Only an exact 1 checks the box; 0, any other number, and the 0 returned for a missing
        /// key or value all clear it.
        /// </summary>
        public void ChangeCheckboxState(CheckBox cb, int val)
        {
            if (val == 1)
                cb.Checked = true;
            else
                cb.Checked = false;
        }

        /// <summary>
        /// Returns 0 when the subkey or the named value is absent. Otherwise the value's string
        /// form is parsed, so a DWORD of 1 becomes "1" and then 1. A stored value that is not an
        /// integer string makes int.Parse throw, and the exception reaches the Load handler.
        /// </summary>
        public int GetKeyValue(string keyToCheck)
        {
            using (var root = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Elmerix\PackagingTool\Misc_Svc_Config\"))
            {
                if (root != null)
                {
                    var value = root.GetValue(keyToCheck);
                    if (value != null)
                    {
                        return int.Parse(value.ToString());
                    }
                }
                else
                    return 0;
            }
            // Reached only when the subkey exists but holds no value named keyToCheck.
            return 0;
        }

        private void done_button_Click(object sender, EventArgs e)
        {
            // Same subkey that GetKeyValue reads, written without the trailing backslash.
            string key = @"SOFTWARE\Elmerix\PackagingTool\Misc_Svc_Config";
            var finalVal = Microsoft.Win32.RegistryValueKind.DWord;

            // Every entry is written, checked or not, so clearing a box replaces an earlier 1 with
            // 0. Closing the window any other way writes nothing and keeps the previous values.
            foreach (var svc in GlobalStatic.miscSvcList)
            {
                if (svc.cb.Checked == true)
                {
                    g.AddRegKeyHKCU(key, svc.serviceName, "00000001", finalVal);
                }
                else
                {
                    g.AddRegKeyHKCU(key, svc.serviceName, "00000000", finalVal);
                }
            }
            Close();
        }

        private void select_all_button_Click(object sender, EventArgs e)
        {
            // These 25 boxes are the same set that CreateMiscServiceObjects registers, listed
            // again in the same order.
            List<CheckBox> cbList = new List<CheckBox>
            {
                ms_edge_elevation_cb, ms_edge_upd1_cb, ms_edge_upd2_cb, bits_cb,
                xb_svc_cb1, xb_svc_cb2, xb_svc_cb3, xb_svc_cb4, time_broker_cb,
                rem_desk_cb, win_ins_cb, MapsBroker_cb, con_use_telem_cb, retail_demo_cb,
                win_media_share_cb, fax_cb, win_error_rep_cb, win_img_acc_cb, win_hot_spot_cb,
                internet_con_sharing_cb, geo_loc_svc_cb, clip_svc_cb, w32time_cb,
                pro_comp_assist_cb, appx_dep_svc_cb
            };

            // The toggle state lives in GlobalStatic rather than on the form; the load resets it to
            // match the button text, which starts as "Select All" each time the form is created.
            if (!GlobalStatic.disableMiscSvcSelectAll)
            {
                Console.WriteLine("Select all");
                // The toggle ignores boxes ticked by hand. If every box was already ticked
                // manually, the first click still checks them all and only then flips the text to
                // "De-select All".
                foreach (var cb in cbList)
                {
                    cb.Checked = true;
                }
                select_all_button.Text = "De-select All";
                GlobalStatic.disableMiscSvcSelectAll = true;
            }
            else if (GlobalStatic.disableMiscSvcSelectAll == true)
            {
                // Unchecks all 25 and clears the flag, so the next click selects all again and the
                // text matches the state that Load sets.
                foreach (var cb in cbList)
                {
                    cb.Checked = false;
                }
                select_all_button.Text = "Select All";
                GlobalStatic.disableMiscSvcSelectAll = false;
            }
        }

        private void Disable_Services_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared miscSvcList still references this form's checkboxes after closing, until
            // the next Load clears it, so those controls stay reachable through this collection.
            GC.Collect(); // When the page is closed, this will collect memory for the page
        }
        #endregion
    }
}
