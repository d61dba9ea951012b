/*
 * Pairs a power plan name with its GUID string; ToString returns the name, so list displays show
 * it.
 */
using System;

namespace SmartEnergySaver {
  public class PowerplanItem {
    public PowerplanItem(String name, String guid) {
      Name = name;
      Guid = guid;
    }

    public String Guid { get; private set; }

    public String Name { get; private set; }

    public override String ToString() {
      return Name;
    }
  }
}
