/*
 * Implements the SQLite scalar function "PERMISSION_NAME". It turns a four-character permission
 * code from the backup metadata into its readable permission name, using a fixed static table.
 */
using Devart.Data.SQLite;
using System.Collections.Generic;

namespace Devart.SqlBackupReader
{
  internal class PermissionNameFunction : SQLiteScalarFunction<object, string, string>
  {
    /// <summary>
    /// Keys are exactly four characters; two-letter codes are right-padded with two spaces, for
    /// example "SL  " maps to "SELECT" and "CRTB" to "CREATE TABLE". Lookups use the default
    /// comparer, so they are case-sensitive and padding must match. A code such as "SL" without its
    /// trailing spaces finds nothing.
    /// </summary>
    static Dictionary<string, string> permisionNames = new Dictionary<string, string> {
      { "AL  ", "ALTER"                              },
      { "ALAK", "ALTER ANY ASYMMETRIC KEY"           },
      { "ALAR", "ALTER ANY APPLICATION ROLE"         },
      { "ALAS", "ALTER ANY ASSEMBLY"                 },
      { "ALCF", "ALTER ANY CERTIFICATE"              },
      { "ALDA", "ALTER ANY DATABASE AUDIT"           },
      { "ALDS", "ALTER ANY DATASPACE"                },
      { "ALED", "ALTER ANY DATABASE EVENT NOTIFICATION" },
      { "ALFT", "ALTER ANY FULLTEXT CATALOG"         },
      { "ALMT", "ALTER ANY MESSAGE TYPE"             },
      { "ALRL", "ALTER ANY ROLE"                     },
      { "ALRT", "ALTER ANY ROUTE"                    },
      { "ALSB", "ALTER ANY REMOTE SERVICE BINDING"   },
      { "ALSC", "ALTER ANY CONTRACT"                 },
      { "ALSK", "ALTER ANY SYMMETRIC KEY"            },
      { "ALSM", "ALTER ANY SCHEMA"                   },
      { "ALSV", "ALTER ANY SERVICE"                  },
      { "ALTG", "ALTER ANY DATABASE DDL TRIGGER"     },
      { "ALUS", "ALTER ANY USER"                     },
      { "AUTH", "AUTHENTICATE"                       },
      { "BADB", "BACKUP DATABASE"                   },
      { "BALO", "BACKUP LOG"                         },
      { "CL  ", "CONTROL"                            },
      { "CO  ", "CONNECT"                            },
      { "CORP", "CONNECT REPLICATION"                },
      { "CP  ", "CHECKPOINT"                         },
      { "CRAG", "CREATE AGGREGATE"                   },
      { "CRAK", "CREATE ASYMMETRIC KEY"              },
      { "CRAS", "CREATE ASSEMBLY"                    },
      { "CRCF", "CREATE CERTIFICATE"                 },
      { "CRDB", "CREATE DATABASE"                    },
      { "CRDF", "CREATE DEFAULT"                     },
      { "CRED", "CREATE DATABASE DDL EVENT NOTIFICATION" },
      { "CRFN", "CREATE FUNCTION"                    },
      { "CRFT", "CREATE FULLTEXT CATALOG"            },
      { "CRMT", "CREATE MESSAGE TYPE"                },
      { "CRPR", "CREATE PROCEDURE"                   },
      { "CRQU", "CREATE QUEUE"                       },
      { "CRRL", "CREATE ROLE"                        },
      { "CRRT", "CREATE ROUTE"                       },
      { "CRRU", "CREATE RULE"                        },
      { "CRSB", "CREATE REMOTE SERVICE BINDING"      },
      { "CRSC", "CREATE CONTRACT"                    },
      { "CRSK", "CREATE SYMMETRIC KEY"               },
      { "CRSM", "CREATE SCHEMA"                      },
      { "CRSN", "CREATE SYNONYM"                     },
      { "CRSO", "CREATE SEQUENCE"                    },
      { "CRSV", "CREATE SERVICE"                     },
      { "CRTB", "CREATE TABLE"                       },
      { "CRTY", "CREATE TYPE"                        },
      { "CRVW", "CREATE VIEW"                        },
      { "CRXS", "CREATE XML SCHEMA COLLECTION"       },
      { "DL  ", "DELETE"                             },
      { "EX  ", "EXECUTE"                            },
      { "IM  ", "IMPERSONATE"                        },
      { "IN  ", "INSERT"                             },
      { "RC  ", "RECEIVE"                            },
      { "RF  ", "REFERENCES"                         },
      { "SL  ", "SELECT"                             },
      { "SN  ", "SEND"                               },
      { "SPLN", "SHOWPLAN"                           },
      { "SUQN", "SUBSCRIBE QUERY NOTIFICATIONS"         },
      { "TO  ", "TAKE OWNERSHIP"                    },
      { "UP  ", "UPDATE"                             },
      { "VW  ", "VIEW DEFINITION"                    },
      { "VWCT", "VIEW CHANGE TRACKING"               },
      { "VWDS", "VIEW DATABASE STATE"                },
    };

    /// <summary>
    /// The name given to the base constructor is the function name exposed to SQL.
    /// </summary>
    public PermissionNameFunction()
      : base("PERMISSION_NAME")
    {
    }

    /// <summary>
    /// The first argument is not used. An unknown code gives null, and a null code makes
    /// `TryGetValue` throw `ArgumentNullException`.
    /// </summary>
    protected override string Execute(object arg1, string arg2, SQLiteConnection connection)
    {
      permisionNames.TryGetValue(arg2, out var val);
      return val;
    }
  }
}
