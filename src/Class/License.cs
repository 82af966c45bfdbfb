/*
 * Creates, registers and checks product license keys through the license library's KeyManager,
 * which is built from this machine's computer ID in every method that uses it. generator turns a
 * combo-box index and an optional day count into a key string. register validates and decodes a
 * key, then saves it as Key.lic in the startup folder. Check reloads that file and validates the
 * stored key again. All three report through a MsgObject whose Error flag and Msg text the caller
 * shows, and Check can only pass once register has written the file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FoxLearn.License;

namespace INOUTALIMENTI.Class
{
    public class License
    {
        /// <summary>
        /// Computer ID read once in the constructor; each KeyManager created here receives it.
        /// </summary>
        private string ProductID;
        /// <summary>
        /// Full path of Key.lic in the application startup folder, fixed at construction and used
        /// by the file check, delete and load.
        /// </summary>
        private string Path_license_file;

        // Generator key
        private const int ProductCode = 1;

        // constructor
        public License()
        {
            this.ProductID = FoxLearn.License.ComputerInfo.GetComputerId();
            this.Path_license_file = string.Format("{0}\\Key.lic", Application.StartupPath);
        }

        // Genero la licenza
        public MsgObject generator(int cbo_lic_index,string days="")
        {
            MsgObject msg = new MsgObject();
            // GENERATOR LICENZ IN ATTESA DI LEGGERE IL PRODUCT ID    
            KeyManager keyManager = new KeyManager(this.ProductID);
            KeyValuesClass LicenseKeyValuesClass;
            string Key = string.Empty;

            // lifetme licnza
            if (cbo_lic_index == 0)
            {
                // Index 0 builds a LIFETIME key with no expiration, and days is ignored on this
                // path.
                LicenseKeyValuesClass = new KeyValuesClass()
                {
                    Type = LicenseType.LIFETIME,
                    Header = Convert.ToByte(9),
                    Footer = Convert.ToByte(6),
                    ProductCode = (byte)ProductCode,
                    Edition = Edition.PREMIUM,
                    Version = 1
                };
                // If generation fails, only a generic error is returned and no key text is passed
                // back.
                if (keyManager.GenerateKey(LicenseKeyValuesClass, ref Key) == false)
                {
                    msg.Error = true;
                    msg.Msg = "Error!";
                    return msg;
                }
            }
            else
            {
                // licenza in day
                LicenseKeyValuesClass = new KeyValuesClass()
                {
                    Type = LicenseType.STANDARD,
                    Header = Convert.ToByte(9),
                    Footer = Convert.ToByte(6),
                    ProductCode = (byte)ProductCode,
                    Edition = Edition.PREMIUM,
                    Version = 1,
                    Expiration = DateTime.Now.Date.AddDays(Convert.ToInt32(days))
                };
                // The STANDARD key built above expires days after today's date: for example, days
                // "30" gives today plus 30. Any non-zero index therefore needs days to hold an
                // integer, because Convert.ToInt32 throws FormatException on the default empty
                // string.
                if (keyManager.GenerateKey(LicenseKeyValuesClass, ref Key) == false)
                {
                    msg.Error = true;
                    msg.Msg = "Error!";
                    return msg;
                }
            }
            msg.Error = false;
            // On success Msg holds the generated key itself rather than a message.
            msg.Msg = Key;
            return msg;
        }

        // registrazione chiave
        public MsgObject register(string key)
        {
            // Any existing Key.lic is removed first, before the new key is validated.
            if (check_license_file())
            {
                this.delete_license_file();
            }
            MsgObject msg = new MsgObject();
            KeyManager keyManagerReg = new KeyManager(this.ProductID);
            string ProductKey = key;
            KeyValuesClass ProductKeyValues = new KeyValuesClass();
            if (keyManagerReg.ValidKey(ref ProductKey))
            {
                if (keyManagerReg.DisassembleKey(ProductKey, ref ProductKeyValues))
                {
                    LicenseInfo LicInfoReg = new LicenseInfo
                    {
                        ProductKey = ProductKey,
                        FullName = "Aldelia srls"
                    };
                    // Only STANDARD keys carry an expiration, so only they get day, month and year
                    // copied into the saved info.
                    if (ProductKeyValues.Type == LicenseType.STANDARD)
                    {
                        LicInfoReg.Day = ProductKeyValues.Expiration.Day;
                        LicInfoReg.Month = ProductKeyValues.Expiration.Month;
                        LicInfoReg.Year = ProductKeyValues.Expiration.Year;
                    }
                    // This writes to the same startup-folder path that Check later reads.
                    keyManagerReg.SaveSuretyFile(string.Format("{0}\\Key.lic", Application.StartupPath), LicInfoReg);
                    msg.Error = false;
                    msg.Msg = "Licenza registrata con successo!";
                }
            }
            else
            {
                msg.Error = true;
                msg.Msg = "Licenza non valida!";
            }
            return msg;
        }

        // Controllo
        public MsgObject Check()
        {
            MsgObject msg = new MsgObject();
            // Without Key.lic the check fails at once and no KeyManager is created.
            if (check_license_file())
            {
                KeyManager keyManagerValidKey = new KeyManager(this.ProductID);
                LicenseInfo SuretyInfo = new LicenseInfo();
                keyManagerValidKey.LoadSuretyFile(this.Path_license_file, ref SuretyInfo);

                // The key read from the file is validated again on every call, so a stored key
                // that fails ValidKey is reported as invalid.
                string ProductKey = SuretyInfo.ProductKey;

                // tramite la chiave valido la chiave se valida mi da true
                if (keyManagerValidKey.ValidKey(ref ProductKey))
                {
                    KeyValuesClass ProductKeyValueClass = new KeyValuesClass();

                    // da la chiave ricavo tutte le caratteristiche
                    if (keyManagerValidKey.DisassembleKey(ProductKey, ref ProductKeyValueClass))
                    {
                        if (ProductKeyValueClass.Type == LicenseType.STANDARD)
                        {
                            msg.Error = false;
                            // Days left is the whole-day difference between the expiration and
                            // today's date: an expiration 10 days ahead reports "10 giorni".
                            msg.Msg = "La licenza scadrà tra " + string.Format("{0} giorni!", (ProductKeyValueClass.Expiration - DateTime.Now.Date).Days);
                        }
                        else
                        {
                            msg.Error = false;
                            msg.Msg = "La licenza è valida!";
                        }
                    }
                }
                else
                {
                    msg.Error = true;
                    msg.Msg = "Licenza non valida! Contattare l'assistenza all'indirizzo assistenza@supporto.example";
                }
            }
            else
            {
                msg.Error = true;
                msg.Msg = "Nessuna licenza trovata! Contattare l'assistenza all'indirizzo assistenza@supporto.example";
            }
            return msg;
        }

        // controllo esistenza file
        private bool check_license_file()
        {
            if(File.Exists(this.Path_license_file))
            {
                return true;
            }
            return false;
        }

        // delete license file
        private void delete_license_file()
        {
            File.Delete(this.Path_license_file);
        }
    }
}
