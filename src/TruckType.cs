// The type of a truck; no member of it is used yet.
public enum TruckType { }
